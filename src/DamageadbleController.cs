/// <summary>
/// Damage for every damageable element (bullets, enemies, player, boss, tomb stones). The views
/// read death from the new Health.
/// </summary>
public class DamageadbleController : DamageadbleControllerBase
{
	public DamageadbleController()
	{
	}

	public override void InitializeDamageadble(DamageadbleViewModel damageadble)
	{
	}

	public override void ApplyDamage (DamageadbleViewModel damageadble, float arg)
	{
		base.ApplyDamage (damageadble, arg);
		// Health 10 hit for 3 becomes 7; nothing clamps it, so it may go below zero.
		damageadble.Health -= arg;
	}
}
