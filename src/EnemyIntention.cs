/// <summary>
/// Colour of the last bullet that hit an enemy; the default matches EnemyStateMachineCollisionBullets' start state RedBullet.
/// Stored as its int value (Write/Read), so the member order is part of the save format.
/// </summary>
public enum EnemyIntention
{
    CollisionRedBullet,
    CollisionPurpleBullet,
    CollisionGreenBullet
}
