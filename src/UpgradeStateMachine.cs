using Invert.StateMachine;

/// <summary>
/// Hand-edited layer over UpgradeStateMachineBase; states, triggers and Compose live in the base.
/// </summary>
public class UpgradeStateMachine : UpgradeStateMachineBase
{
    public UpgradeStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName)
    {
    }
}
