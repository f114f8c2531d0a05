/*
 * Writes bomb and damage-skill command arguments onto their view models, each after the base
 * handler runs.
 */
using UniRx;
using UnityEngine;
using System;
public class BombController : BombControllerBase
{
    public BombController()
    {
    }
    
    public override void InitializeBomb(BombViewModel bomb)
    {
    }

	public override void UpdateAOE (DamageSkillsViewModel damageSkills, float arg)
	{
		base.UpdateAOE (damageSkills, arg);
		// Range is replaced by arg, while Damage below accumulates it: Damage 10 with arg 5
		// becomes 15.
		damageSkills.Range = arg;
	}

	public override void UpdateDamage (DamageSkillsViewModel damageSkills, float arg)
	{
		base.UpdateDamage (damageSkills, arg);
		damageSkills.Damage += arg;
	}

	public override void cmdTimeActive (BombViewModel bomb, float arg)
	{
		base.cmdTimeActive (bomb, arg);
		bomb.TimeActive = arg;
	}

	public override void cmdTimeStun (BombViewModel bomb, float arg)
	{
		base.cmdTimeStun (bomb, arg);
		bomb.TimeStun = arg;
	}
}
