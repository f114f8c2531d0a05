using System.Linq;
using UnityEngine;

/// <summary>
/// Skill buttons: the cooldown upgrade shortens CooldownTime; a button dropped on the field places its skill.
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

	/// <summary>
	/// The button's skill dragged onto the field and dropped under the pointer: its prefab ("Rocket" from the rocket
	/// button, else "Bomb") is placed there and the button cools down, the rocket's by its CoolDown, the bomb's on the
	/// drag notice.
	/// </summary>
	public override void Command (SkillsViewModel skills)
	{
		base.Command (skills);
		var rocket = Object.FindObjectsOfType<SkillsViewRocket> ().FirstOrDefault (view => view.Skills == skills);
		Vector2 point = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		Object.Instantiate (Resources.Load<GameObject> (rocket ? "Rocket" : "Bomb"), point, Quaternion.identity);
		if (rocket) rocket.CoolDown (); else ZombieGetterandSetter.Instance.Draged = true;
	}
}
