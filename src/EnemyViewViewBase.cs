/*
 * Binds an enemy's health, movement state, skill flag, stop time and Stop command to overridable
 * handlers, each gated by its own inspector toggle. State changes are dispatched to OnMove or
 * OnHit, and any other state is ignored.
 */
using UnityEngine;
using Invert.StateMachine;

/// This is the base class for EnemyView. Edit EnemyView to change this class.
public class EnemyViewViewBase : EnemyViewBase
{
	[HideInInspector]
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	[HideInInspector]
	[UFToggleGroup("StateEnemy")]
	[UFRequireInstanceMethod("StateEnemyChanged")]
	public bool _BindStateEnemy = true;
	[HideInInspector]
	[UFToggleGroup("SkillState")]
	[UFRequireInstanceMethod("SkillStateChanged")]
	public bool _BindSkillState = true;
	/// <summary>
	/// Unlike the other toggles, this one has no required-method attribute, because it binds a
	/// command rather than a property and calls StopExecuted.
	/// </summary>
	[HideInInspector]
	[UFToggleGroup("Stop")]
	public bool _BindStop = true;
	[HideInInspector]
	[UFToggleGroup("StopTime")]
	[UFRequireInstanceMethod("StopTimeChanged")]
	public bool _BindStopTime = true;

	public EnemyViewViewBase() : base () {}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<EnemyController>());
	}

	public virtual void HealthChanged(float value)
	{
	}

	public virtual void StateEnemyChanged(State value)
	{
		if (value is Move){ OnMove(); }
		if (value is Hit){ OnHit(); }
	}

	public virtual void OnMove()
	{
	}

	public virtual void OnHit()
	{
	}

	public virtual void SkillStateChanged(bool value)
	{
	}

	public virtual void StopExecuted()
	{
	}

	public virtual void StopTimeChanged(float value)
	{
	}

	public override void Bind()
	{
		base.Bind();
		if (_BindHealth){ this.BindProperty(Enemy._HealthProperty, HealthChanged, true);}
		if (_BindStateEnemy){ this.BindProperty(Enemy._StateEnemyProperty, StateEnemyChanged, true);}
		if (_BindSkillState){ this.BindProperty(Enemy._SkillStateProperty, SkillStateChanged, true);}
		// StopExecuted fires when the Stop command is executed, not when a property value changes.
		if (_BindStop){ this.BindCommandExecuted(Enemy.Stop, StopExecuted);}
		if (_BindStopTime){ this.BindProperty(Enemy._StopTimeProperty, StopTimeChanged, true);}
	}
}
