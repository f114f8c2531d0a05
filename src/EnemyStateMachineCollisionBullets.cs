using Invert.StateMachine;

/// <summary>
/// Hand-edited layer over EnemyStateMachineCollisionBulletsBase; states, triggers and Compose live in the base.
/// </summary>
public class EnemyStateMachineCollisionBullets : EnemyStateMachineCollisionBulletsBase
{
    public EnemyStateMachineCollisionBullets(ViewModel vm, string propertyName) : base(vm, propertyName)
    {
    }
}
