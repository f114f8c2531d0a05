using System;
using System.Linq;
using UniRx;

/// <summary>
/// Tomb stones raised by the boss. Like SpawnWaveController, a stone spawns an enemy each Cooldown
/// ms into its Enemy collection, NumbersEnemy in all, until it dies or its LifeTime ends.
/// </summary>
public class TombStoneController : TombStoneControllerBase
{
	public TombStoneController()
	{
	}

	public override void InitializeTombStone(TombStoneViewModel tombStone)
	{
		// The view copies Cooldown after this runs; a stone seeded with ShouldCreateEnemy has
		// already spawned by then.
		Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(l => {
			if (!Enumerable.Any(tombStone.Enemy))
			{
				WaitCreateEnemy(tombStone);
			}
		});
	}

	void WaitCreateEnemy (TombStoneViewModel tombStone)
	{
		Observable.Timer(TimeSpan.FromMilliseconds(tombStone.Cooldown)).Subscribe(l => {
			// TombStoneView destroys a stone whose Health is below zero.
			if (tombStone.Health >= 0)
			{
				tombStone.ShouldCreateEnemy = true;
			}
		});
	}

	public override void CreateEnemy (TombStoneViewModel tombStone)
	{
		base.CreateEnemy (tombStone);
		// Cleared before the next timer is set, so each spawn schedules at most one later spawn.
		tombStone.ShouldCreateEnemy = false;
		if (tombStone.Health <= 0 || Enumerable.Count(tombStone.Enemy) >= tombStone.NumbersEnemy)
		{
			return;
		}
		tombStone.Enemy.Add(EnemyController.CreateEnemy());
		WaitCreateEnemy(tombStone);
	}

	public override void cmdLifeEnd (TombStoneViewModel tombStone)
	{
		base.cmdLifeEnd (tombStone);
		// The stone dies at the end of its life: TombStoneView shows DiePrefab and destroys it, and
		// a dead stone spawns no more enemies.
		tombStone.Health = -1;
	}
}
