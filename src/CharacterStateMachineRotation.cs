using Invert.StateMachine;

/// <summary>
/// Hand-edited layer over CharacterStateMachineRotationBase; states, triggers and Compose live in the base.
/// </summary>
public class CharacterStateMachineRotation : CharacterStateMachineRotationBase
{
    public CharacterStateMachineRotation(ViewModel vm, string propertyName) : base(vm, propertyName)
    {
    }
}
