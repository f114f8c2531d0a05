/*
 * Runs three repeating boss timers (tomb stone, enemy wave, move), each started by its
 * StartBossSkill method with a period shortened by arg. Each tick stamps the time and raises a
 * Should flag on the view model. Each subscription is passed to ViewBindings.DisposeWhenChanged
 * with a check property, and Stop, NotPassLevel and cmdEndScene set those properties. Stop also
 * adds the time since each timer's last stamp into the matching time counter.
 */
using System;
using UniRx;
using UnityEngine;

public class BossController : BossControllerBase
{
	/// <summary>
	/// Subscriptions for the tomb-stone, enemy-wave and move timers.
	/// </summary>
	IDisposable intervalCreateTombStone;
	IDisposable intervalCreateEnemyWave;
	IDisposable intervalBossMove;
	/// <summary>
	/// Stamps of each timer's last start or tick, in DateTime ticks of 100 ns.
	/// </summary>
	double ticksMove;
	double ticksTombStone;
	double ticksEnemyWave;
	/// <summary>
	/// Milliseconds elapsed in each timer's current cycle, summed up by Stop.
	/// </summary>
	float timeMove;
	float timeTombStone;
	float timeEnemyWave;
    public BossController()
    {
    }
    
    public override void InitializeBoss(BossViewModel boss)
    {
		boss.NotPassLevelChange = false;
    }

	public override void CreateEnemyWave (BossViewModel boss)
	{
		// The request flag is cleared before the base handler runs, so each raised flag leads to a
		// single creation.
		boss.ShouldCreateEnemyWave = false;
		base.CreateEnemyWave (boss);
	}

	public override void CreateTombStone (BossViewModel boss)
	{
		boss.ShouldCreateTombStone = false;
		base.CreateTombStone (boss);
	}

	public override void PassLevel (BossViewModel boss)
	{
		base.PassLevel (boss);
		ExecuteCommand(boss.PlaySystemLevelManager.PassLevel);
	}

	public override void cmdNumbersMoveChange (BossViewModel boss, int arg)
	{
		base.cmdNumbersMoveChange (boss, arg);
		boss.NumbersMove += arg;
		// A change to the move count restarts the move timer's elapsed-time count from zero.
		timeMove = 0;
	}

	public override void NotPassLevel (BossViewModel boss)
	{
		base.NotPassLevel (boss);
		boss.NotPassLevelChange = true;
		boss.StopCheck = true;
		boss.CheckCreateEnemyWave = true;
		boss.ChekcBossMove = true;
		ExecuteCommand(boss.PlaySystemLevelManager.NotPassLevel);
	}

	public override void Stop (BossViewModel boss, float arg)
	{
		base.Stop (boss, arg);
		boss.TimeStop = arg;
		boss.StopCheck = true;
		boss.CheckCreateEnemyWave = true;
		boss.ChekcBossMove = true;
		// Ticks divided by 10000 give milliseconds. For example, 2.5 s since the last stamp is
		// 25,000,000 ticks, which adds 2500 to timeMove.
		timeMove += (float) ((DateTime.Now.Ticks - ticksMove) / 10000);
		timeTombStone += (float) ((DateTime.Now.Ticks - ticksTombStone) / 10000);
		timeEnemyWave += (float) ((DateTime.Now.Ticks - ticksEnemyWave) / 10000);
	}

	public override void StartBossSkillTombStone (BossViewModel boss, float arg)
	{
		base.StartBossSkillTombStone (boss, arg);
		ticksTombStone = DateTime.Now.Ticks;
		// The period is CooldownTombStone minus arg milliseconds. When arg is nonzero, each tick
		// also sets StopCheck and zeroes both tomb-stone time counters.
		intervalCreateTombStone = Observable.Interval(TimeSpan.FromMilliseconds(boss.CooldownTombStone - arg)).Subscribe(x=>{
			ticksTombStone = DateTime.Now.Ticks;
			boss.ShouldCreateTombStone = true;
			if(arg != 0)
			{
				boss.StopCheck = true;
				boss.TimeTombStone = 0;
				timeTombStone = 0;
			}
		});
		ViewBindings.DisposeWhenChanged(intervalCreateTombStone, boss.StopCheckProperty, true);
	}

	public override void StartBossSkillEnemyWave (BossViewModel boss, float arg)
	{
		base.StartBossSkillEnemyWave (boss, arg);
		ticksEnemyWave = DateTime.Now.Ticks;
		intervalCreateEnemyWave = Observable.Interval(TimeSpan.FromMilliseconds(boss.CooldownEnemyWave - arg)).Subscribe(l => {
			ticksEnemyWave = DateTime.Now.Ticks;
			boss.ShouldCreateEnemyWave = true;
			if(arg != 0)
			{
				boss.CheckCreateEnemyWave = true;
				boss.TimeEnemyWave = 0;
				timeEnemyWave = 0;
			}
		});
		ViewBindings.DisposeWhenChanged(intervalCreateEnemyWave, boss.CheckCreateEnemyWaveProperty, true);
	}

	public override void StartBossSkillMove (BossViewModel boss, float arg)
	{
		base.StartBossSkillMove (boss, arg);
		ticksMove = DateTime.Now.Ticks;
		// The move period also subtracts the stored timeMove. For example, DelayMove 5000, arg
		// 1000 and timeMove 500 give a 3500 ms interval.
		intervalBossMove = Observable.Interval(TimeSpan.FromMilliseconds(boss.DelayMove - (arg + timeMove))).Subscribe(l => {
			ticksMove = DateTime.Now.Ticks;
			boss.ShouldMove = true;
			if(arg != 0)
			{
				boss.ChekcBossMove = true;
				boss.TimeBossMove = 0;
				timeMove = 0;
			}
		});
		ViewBindings.DisposeWhenChanged(intervalBossMove, boss.ChekcBossMoveProperty, true);
	}

	public override void cmdEndScene (BossViewModel boss)
	{
		base.cmdEndScene (boss);
		boss.StopCheck = true;
		boss.CheckCreateEnemyWave = true;
		boss.ChekcBossMove = true;
	}
}
