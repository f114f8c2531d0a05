/// <summary>
/// Shared controller of the damaging skills. UpdateDamage and UpdateAOE stay the base hooks here:
/// BombController and RocketController apply them after calling base, so applying them here too
/// would count each change twice.
/// </summary>
public class DamageSkillsController : DamageSkillsControllerBase
{
	public DamageSkillsController()
	{
	}

	public override void InitializeDamageSkills(DamageSkillsViewModel damageSkills)
	{
	}
}
