using System;
using UniRx;

/// <summary>
/// An enemy's heal aura. EnemyController activates it; it stays active for Duration ms, during
/// which EnemySkillView heals each enemy that enters it.
/// </summary>
public class EnemySkillController : EnemySkillControllerBase
{
	public EnemySkillController()
	{
	}

	public override void InitializeEnemySkill(EnemySkillViewModel enemySkill)
	{
	}

	public override void ActiveSkill (EnemySkillViewModel enemySkill)
	{
		base.ActiveSkill (enemySkill);
		enemySkill.SkillState = true;
		Observable.Timer(TimeSpan.FromMilliseconds(enemySkill.Duration)).Subscribe(l => {
			enemySkill.SkillState = false;
		});
	}
}
