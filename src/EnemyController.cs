using System;
using UniRx;

/// <summary>
/// Enemies and the friendly army. An enemy with Skill set casts every Cooldown ms: it stands still
/// (SkillState) while its EnemySkill is active.
/// </summary>
public class EnemyController : EnemyControllerBase
{
	public EnemyController()
	{
	}

	public override void InitializeEnemy(EnemyViewModel enemy)
	{
		// The view copies Skill, Cooldown and EnemySkill after this runs, so they are read later.
		Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(l => {
			if (enemy.Skill)
			{
				WaitSkill(enemy);
			}
		});
	}

	void WaitSkill (EnemyViewModel enemy)
	{
		Observable.Timer(TimeSpan.FromMilliseconds(enemy.Cooldown)).Subscribe(l => {
			// A dead enemy (Health below zero, as EnemyView reads it) casts no more.
			if (enemy.Health >= 0)
			{
				enemy.ActiveSkill.Execute(null);
			}
		});
	}

	public override void ActiveSkill (EnemyViewModel enemy)
	{
		base.ActiveSkill (enemy);
		enemy.SkillState = true;
		float duration = 0;
		if (enemy.EnemySkill != null)
		{
			enemy.EnemySkill.ActiveSkill.Execute(null);
			duration = enemy.EnemySkill.Duration;
		}
		// The enemy walks again when its skill ends, then waits a cooldown for the next cast.
		Observable.Timer(TimeSpan.FromMilliseconds(duration)).Subscribe(l => {
			enemy.SkillState = false;
			if (enemy.Skill)
			{
				WaitSkill(enemy);
			}
		});
	}

	public override void HealthUp (EnemyViewModel enemy, float arg)
	{
		base.HealthUp (enemy, arg);
		// EnemyView passes a negative amount to clamp health back to its maximum.
		enemy.Health += arg;
	}

	public override void Stop (EnemyViewModel enemy, float arg)
	{
		base.Stop (enemy, arg);
		// EnemyView freezes on the command and restarts after StopTime ms.
		enemy.StopTime = arg;
	}

	public override void SpeedChange (EnemyViewModel enemy, float arg)
	{
		base.SpeedChange (enemy, arg);
		enemy.Speed += arg;
	}

	public override void HealthChange (EnemyViewModel enemy, float arg)
	{
		base.HealthChange (enemy, arg);
		enemy.Health += arg;
	}

	public override void MoneyChange (EnemyViewModel enemy, int arg)
	{
		base.MoneyChange (enemy, arg);
		enemy.Money += arg;
	}
}
