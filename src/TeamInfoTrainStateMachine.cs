using Invert.StateMachine;

/// <summary>
/// Hand-edited layer over TeamInfoTrainStateMachineBase; states, triggers and Compose live in the base.
/// </summary>
public class TeamInfoTrainStateMachine : TeamInfoTrainStateMachineBase
{
    public TeamInfoTrainStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName)
    {
    }
}
