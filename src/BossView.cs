/*
 * Boss view that reacts to timer and flag changes from its model by starting three skills:
 * summoning an enemy wave, spawning a tombstone and walking left. The wait fields stagger the
 * skills so that one skill's animation holds back the others. A stun freezes speed and animation
 * and records the start tick, and the next TimeStopChanged schedules a resume that adds the
 * stunned milliseconds to each skill's elapsed time. Each finished move raises a move count, and
 * reaching NumbersMove triggers KillAll and then, 2 s later, ExecuteNotPassLevel.
 */
using System;
using DG.Tweening;
using Invert.MVP;
using UnityEngine;
using UniRx;

public class BossView : BossViewViewBase
{
	public GameObject KillAll;

	public GameObject TombStonePrefab;

	public GameObject[] EnemyWave;

	public float TimeDestroyEnemyWave;

	public int NumbersMove;

	private GameObject enemyWave;

	private int numbersCreateEnemyWave;

	private float timeWaitNextAnimationCallEnemyWave;

	private float timeWaitNextAnimationCallTombStone;

	private float timeWaitNextAnimationMove;

	private IDisposable intervalMove;

	private IDisposable timerStop = Disposable.Empty;

	private float speed = 1f;

	private double tickStop;

	private bool moved;

	private bool moving;

	private float timeTombStone;

	private float timeEnemyWave;

	private float timeMove;

	public GameObject TombStone;

	protected Animator animator;

	public UISlider HealthBar;

	public BossView()
	{
	}

	private void ChangeColorSprite()
	{
		SpriteRenderer[] components = this.GetComponentsInChildren<SpriteRenderer>();
		for (int i = 0; i < components.Length; i++)
		{
			// Each renderer tweens to red over 0.2 s, and each completion tweens every renderer
			// back to white, so with n renderers the restore runs n times.
			components[i].DOColor(Color.red, 0.2f).OnComplete(this.DefaulValueColor);
		}
	}

	private void DefaulValueColor()
	{
		SpriteRenderer[] components = this.GetComponentsInChildren<SpriteRenderer>();
		for (int i = 0; i < components.Length; i++)
		{
			components[i].DOColor(Color.white, 0.2f);
		}
	}

	public override void NumbersMoveChanged(int value)
	{
		base.NumbersMoveChanged(value);
		// The check is equality, so the count must land exactly on NumbersMove to trigger KillAll.
		if (value == this.NumbersMove)
		{
			this.animator.SetTrigger("KillAll");
			this.KillAll.SetActive(true);
			Observable.Timer(TimeSpan.FromSeconds(2)).Subscribe<long>((long l) => this.ExecuteNotPassLevel());
		}
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		this.ExecutecmdEndScene();
	}

	public override void TimeTombStoneChanged(float value)
	{
		base.TimeTombStoneChanged(value);
		// Each change restarts the tombstone skill from zero elapsed time and clears the counter
		// that the resume path adds stunned time to.
		this.ExecuteStartBossSkillTombStone(0f);
		this.timeTombStone = 0f;
	}

	public override void TimeEnemyWaveChanged(float value)
	{
		base.TimeEnemyWaveChanged(value);
		this.ExecuteStartBossSkillEnemyWave(0f);
		this.timeEnemyWave = 0f;
	}

	public override void TimeBossMoveChanged(float value)
	{
		base.TimeBossMoveChanged(value);
		this.ExecuteStartBossSkillMove(0f);
		this.timeMove = 0f;
	}

	public override void TimeStopChanged(float value)
	{
		base.TimeStopChanged(value);
		// A resume is scheduled only when moved is already set by a stun or an earlier call, so
		// the first call on a fresh boss only sets the flag.
		if (this.moved)
		{
			Observable.Timer(TimeSpan.FromMilliseconds(value)).Subscribe<long>((long l) => {
				this.speed = 1f;
				this.animator.enabled = true;
				// Stunned time in ms measured from the tick saved by StopExecuted; for example,
				// 30,000,000 ticks divided by 10,000 ticks per ms gives 3000 ms.
				float stoppedMs = (float)((DateTime.Now.Ticks - this.tickStop) / TimeSpan.TicksPerMillisecond);
				this.timeTombStone = this.timeTombStone + stoppedMs;
				this.timeEnemyWave = this.timeEnemyWave + stoppedMs;
				this.timeMove = this.timeMove + stoppedMs;
				if (this.moving)
				{
					// A move that was cut off gets only its remaining time; for example, TimeMove
					// 5000 with 3000 ms stunned reschedules the end at 2000 ms.
					this.StopMove(this._TimeMove - stoppedMs);
				}
				this.ExecuteStartBossSkillTombStone(this.timeTombStone);
				this.ExecuteStartBossSkillEnemyWave(this.timeEnemyWave);
				this.ExecuteStartBossSkillMove(this.timeMove);
			}).DisposeWith(base.gameObject);
		}
		this.moved = true;
	}

	/// <summary>
	/// A stun freezes the animator and movement speed and records when it started. Before the first
	/// move, timerStop is the empty disposable.
	/// </summary>
	public override void StopExecuted()
	{
		base.StopExecuted();
		this.animator.enabled = false;
		// Cancels the pending end-of-move timer so a move cannot finish during the stun; the
		// resume path schedules it again.
		this.timerStop.Dispose();
		this.speed = 0f;
		this.tickStop = DateTime.Now.Ticks;
		this.moved = true;
	}

	public override void ShouldMoveChanged(bool value)
	{
		base.ShouldMoveChanged(value);
		if (value)
		{
			// Both timers wait timeWaitNextAnimationMove seconds, the delay set by the other
			// skills; the first timer lifts the 7 s holds placed here on the wave and tombstone
			// animations.
			this.timeWaitNextAnimationCallEnemyWave = 7f;
			this.timeWaitNextAnimationCallTombStone = 7f;
			Observable.Timer(TimeSpan.FromSeconds(this.timeWaitNextAnimationMove)).Subscribe<long>((long _) => {
				this.timeWaitNextAnimationCallEnemyWave = 0f;
				this.timeWaitNextAnimationCallTombStone = 0f;
			}).DisposeWith(base.gameObject);
			Observable.Timer(TimeSpan.FromSeconds(this.timeWaitNextAnimationMove)).Subscribe<long>((long _) => {
				this.moving = true;
				this.animator.SetTrigger("Move");
				// Every 10 ms the boss moves left by speed times deltaTime; during a stun speed is
				// 0, so motion halts while the interval keeps running.
				this.intervalMove = Observable.Interval(TimeSpan.FromMilliseconds(10)).Subscribe<long>((long l) => this.gameObject.transform.Translate(-Vector3.right * this.speed * Time.deltaTime));
				this.intervalMove.DisposeWith(base.gameObject);
				this.StopMove(this._TimeMove);
			}).DisposeWith(base.gameObject);
		}
	}

	private void StopMove(float time)
	{
		// The end timer is stored so a stun can cancel it; ending a move adds 1 to the move count,
		// which can trigger KillAll.
		this.timerStop = Observable.Timer(TimeSpan.FromMilliseconds(time)).Subscribe<long>((long x) => {
			this.moving = false;
			this.ExecutecmdNumbersMoveChange(1);
			this.timeMove = 0f;
			this.intervalMove.Dispose();
			this.animator.SetTrigger("Idle");
		}).DisposeWith(base.gameObject);
	}

	public override void Bind()
	{
		base.Bind();
		this.BindViewTrigger2DWith<BulletView>(ExtendedCollisionBinding.CollisionEventType.Enter, (BulletView bulletView) => {
			// Damage 1 goes to the bullet itself, not the boss; BulletView destroys itself once
			// its health is at or below 1.
			DamageadbleViewBase view = bulletView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
			view.ExecuteApplyDamage(1f);
		});
		this.BindViewTrigger2DWith<PurpleBulletView>(ExtendedCollisionBinding.CollisionEventType.Enter, (PurpleBulletView purpleBulletView) => {
			DamageadbleViewBase view = purpleBulletView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
			view.ExecuteApplyDamage(1f);
		});
	}

	public override void ShouldCreateEnemyWaveChanged(bool value)
	{
		base.ShouldCreateEnemyWaveChanged(value);
		if (value)
		{
			// The counter is raised before it is used as an index, so the first wave spawns
			// EnemyWave[1].
			this.numbersCreateEnemyWave++;
			this.timeWaitNextAnimationCallTombStone = 5f;
			this.timeWaitNextAnimationMove = 5f;
			Observable.Timer(TimeSpan.FromSeconds(this.timeWaitNextAnimationCallEnemyWave)).Subscribe<long>((long _) => {
				this.timeWaitNextAnimationCallTombStone = 0f;
				this.timeWaitNextAnimationMove = 0f;
			}).DisposeWith(base.gameObject);
			Observable.Timer(TimeSpan.FromSeconds(this.timeWaitNextAnimationCallEnemyWave)).Subscribe<long>((long _) => {
				this.animator.SetTrigger("CallEnemy");
				this.enemyWave = (GameObject)UnityEngine.Object.Instantiate(this.EnemyWave[this.numbersCreateEnemyWave], Vector3.zero, Quaternion.identity);
				UnityEngine.Object.Destroy(this.enemyWave, this.TimeDestroyEnemyWave);
			}).DisposeWith(base.gameObject);
		}
	}

	public override void ShouldCreateTombStoneChanged(bool value)
	{
		if (value)
		{
			this.timeWaitNextAnimationCallEnemyWave = 3f;
			this.timeWaitNextAnimationMove = 3f;
			Observable.Timer(TimeSpan.FromSeconds(this.timeWaitNextAnimationCallTombStone)).Subscribe<long>((long _) => {
				this.timeWaitNextAnimationCallEnemyWave = 0f;
				this.timeWaitNextAnimationMove = 0f;
			}).DisposeWith(base.gameObject);
			Observable.Timer(TimeSpan.FromSeconds(this.timeWaitNextAnimationCallTombStone)).Subscribe<long>((long _) => {
				this.animator.SetTrigger("CallTombStone");
				// The tombstone appears 1 s after its animation trigger, 3 units to the left of
				// the boss.
				Observable.Timer(TimeSpan.FromMilliseconds(1000)).Subscribe<long>((long l) => UnityEngine.Object.Instantiate(this.TombStonePrefab, new Vector3(this.transform.position.x - 3f, this.transform.position.y, this.transform.position.z), Quaternion.identity)).DisposeWith(base.gameObject);
			}).DisposeWith(base.gameObject);
		}
		base.ShouldCreateTombStoneChanged(value);
	}

	public override void Awake()
	{
		base.Awake();
		this.animator = base.GetComponent<Animator>();
	}

	public override void HealthChanged(float value)
	{
		base.HealthChanged(value);
		this.ChangeColorSprite();
		// The slider value is the new health divided by _Health, for example 250 / 1000 = 0.25.
		this.HealthBar.value = value / this._Health;
		// Health at or below 1 counts as dead, and each later change in that range triggers Die
		// again and schedules another PassLevel.
		if (value <= 1f)
		{
			this.animator.SetTrigger("Die");
			Observable.Timer(TimeSpan.FromSeconds(2)).Subscribe<long>((long _) => this.ExecutePassLevel()).DisposeWith(base.gameObject);
		}
	}
}
