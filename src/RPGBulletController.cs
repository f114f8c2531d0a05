/// <summary>
/// Green rockets; RPGGunController creates them with CreateRPGBullet.
/// </summary>
public class RPGBulletController : RPGBulletControllerBase
{
	public RPGBulletController()
	{
	}

	public override void InitializeRPGBullet(RPGBulletViewModel rPGBullet)
	{
	}

	public override void UpdateDamage (RPGBulletViewModel rPGBullet, float arg)
	{
		base.UpdateDamage (rPGBullet, arg);
		// Damage accumulates: RPGBulletView passes the base damage, then level and crit bonuses.
		rPGBullet.Damage += arg;
	}
}
