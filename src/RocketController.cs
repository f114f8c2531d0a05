/// <summary>
/// Rocket skill: damage and area changes, applied as BombController applies the bomb's.
/// </summary>
public class RocketController : RocketControllerBase
{
	public RocketController()
	{
	}

	public override void InitializeRocket(RocketViewModel rocket)
	{
	}

	public override void UpdateDamage (DamageSkillsViewModel damageSkills, float arg)
	{
		base.UpdateDamage (damageSkills, arg);
		// Damage accumulates: RocketView adds a percentage of the current damage.
		damageSkills.Damage += arg;
	}

	public override void UpdateAOE (DamageSkillsViewModel damageSkills, float arg)
	{
		base.UpdateAOE (damageSkills, arg);
		// Range is a percentage; RocketView.Start grows the collider by it.
		damageSkills.Range = arg;
	}
}
