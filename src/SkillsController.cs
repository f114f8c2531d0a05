/// <summary>
/// Skill buttons: the cooldown upgrade shortens CooldownTime.
/// </summary>
public class SkillsController : SkillsControllerBase
{
	public SkillsController()
	{
	}

	public override void InitializeSkills(SkillsViewModel skills)
	{
	}

	public override void UpdateCooldown (SkillsViewModel skills, float arg)
	{
		base.UpdateCooldown (skills, arg);
		// The views pass the cut as a positive amount: 10000 ms with a 20 % upgrade passes 2000
		// and leaves 8000.
		skills.CooldownTime -= arg;
	}
}
