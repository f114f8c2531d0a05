/*
 * Accumulates bullet upgrades: each handler runs the base command, then adds arg to the current
 * value, so Health 8 with arg 2 becomes 10.
 */
using UniRx;
using UnityEngine;

public class BulletController : BulletControllerBase
{
    public BulletController()
    {
    }
    
    public override void InitializeBullet(BulletViewModel bullet)
    {
    }

	public override void UpdateHealth (BulletViewModel bullet, float arg)
	{
		base.UpdateHealth (bullet, arg);
		bullet.Health += arg;
	}

	public override void UpdateDamage (BulletViewModel bullet, float arg)
	{
		base.UpdateDamage (bullet, arg);
		bullet.Damage += arg;
	}
}
