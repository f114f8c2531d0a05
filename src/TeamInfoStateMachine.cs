using Invert.StateMachine;

/// <summary>
/// Hand-edited layer over TeamInfoStateMachineBase; states, triggers and Compose live in the base.
/// </summary>
public class TeamInfoStateMachine : TeamInfoStateMachineBase
{
    public TeamInfoStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName)
    {
    }
}
