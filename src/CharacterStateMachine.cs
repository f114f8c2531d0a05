using Invert.StateMachine;

/// <summary>
/// Hand-edited layer over CharacterStateMachineBase; states, triggers and Compose live in the base.
/// </summary>
public class CharacterStateMachine : CharacterStateMachineBase
{
    public CharacterStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName)
    {
    }
}
