using Invert.StateMachine;

/// <summary>
/// Hand-edited layer over EnemyStateMachineBase; states, triggers and Compose live in the base.
/// </summary>
public class EnemyStateMachine : EnemyStateMachineBase
{
    public EnemyStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName)
    {
    }
}
