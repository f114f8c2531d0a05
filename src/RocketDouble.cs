/*
 * Defines one state of an Invert.StateMachine graph that can leave toward nineteen other states,
 * each through its own StateTransition slot. Every slot is a virtual property over a private field
 * that stays null until outside code assigns it. Each private Go...Transition helper reads its
 * matching property and hands the value to the inherited Transition call. The class keeps no other
 * data, and no slot carries its own name RocketDouble.
 */
using Invert.StateMachine;

/// <summary>
/// Inherits Transition from State and adds only the transition slots, the helpers that fire them
/// and a fixed Name.
/// </summary>
public class RocketDouble : State
{
	/// <summary>
	/// Like every backing field in this class, this one starts as null, so the property returns
	/// null until a setter runs.
	/// </summary>
	private StateTransition _GoStateReward;
	/// <summary>
	/// Virtual, so a subclass can override the getter; the helpers read through the property rather
	/// than the field, so such an override changes the transition they fire.
	/// </summary>
	public virtual StateTransition GoStateReward
	{
		get { return _GoStateReward; }
		set { _GoStateReward = value; }
	}

	private StateTransition _GoIncreaseCritChange;
	public virtual StateTransition GoIncreaseCritChange
	{
		get { return _GoIncreaseCritChange; }
		set { _GoIncreaseCritChange = value; }
	}

	private StateTransition _GoIncreaseBaseHP;
	public virtual StateTransition GoIncreaseBaseHP
	{
		get { return _GoIncreaseBaseHP; }
		set { _GoIncreaseBaseHP = value; }
	}

	private StateTransition _GoBombAOE;
	public virtual StateTransition GoBombAOE
	{
		get { return _GoBombAOE; }
		set { _GoBombAOE = value; }
	}

	private StateTransition _GoBombDamage;
	public virtual StateTransition GoBombDamage
	{
		get { return _GoBombDamage; }
		set { _GoBombDamage = value; }
	}

	private StateTransition _GoBombCooldown;
	public virtual StateTransition GoBombCooldown
	{
		get { return _GoBombCooldown; }
		set { _GoBombCooldown = value; }
	}

	private StateTransition _GoBombMiniStun;
	public virtual StateTransition GoBombMiniStun
	{
		get { return _GoBombMiniStun; }
		set { _GoBombMiniStun = value; }
	}

	private StateTransition _GoRocketAOE;
	public virtual StateTransition GoRocketAOE
	{
		get { return _GoRocketAOE; }
		set { _GoRocketAOE = value; }
	}

	private StateTransition _GoRocketDamage;
	public virtual StateTransition GoRocketDamage
	{
		get { return _GoRocketDamage; }
		set { _GoRocketDamage = value; }
	}

	private StateTransition _GoRocketCooldown;
	public virtual StateTransition GoRocketCooldown
	{
		get { return _GoRocketCooldown; }
		set { _GoRocketCooldown = value; }
	}

	private StateTransition _GoStopTimeFirtDuration;
	public virtual StateTransition GoStopTimeFirtDuration
	{
		get { return _GoStopTimeFirtDuration; }
		set { _GoStopTimeFirtDuration = value; }
	}

	private StateTransition _GoStopTimeFirtCooldown;
	public virtual StateTransition GoStopTimeFirtCooldown
	{
		get { return _GoStopTimeFirtCooldown; }
		set { _GoStopTimeFirtCooldown = value; }
	}

	private StateTransition _GoStopTimeSecondDuration;
	public virtual StateTransition GoStopTimeSecondDuration
	{
		get { return _GoStopTimeSecondDuration; }
		set { _GoStopTimeSecondDuration = value; }
	}

	private StateTransition _GoStopTimeSecondCooldown;
	public virtual StateTransition GoStopTimeSecondCooldown
	{
		get { return _GoStopTimeSecondCooldown; }
		set { _GoStopTimeSecondCooldown = value; }
	}

	private StateTransition _GoMoneyDropAmount;
	public virtual StateTransition GoMoneyDropAmount
	{
		get { return _GoMoneyDropAmount; }
		set { _GoMoneyDropAmount = value; }
	}

	private StateTransition _GoSprint;
	public virtual StateTransition GoSprint
	{
		get { return _GoSprint; }
		set { _GoSprint = value; }
	}

	private StateTransition _GoVanguard;
	public virtual StateTransition GoVanguard
	{
		get { return _GoVanguard; }
		set { _GoVanguard = value; }
	}

	private StateTransition _GoCaptain;
	public virtual StateTransition GoCaptain
	{
		get { return _GoCaptain; }
		set { _GoCaptain = value; }
	}

	private StateTransition _GoComeToUs;
	public virtual StateTransition GoComeToUs
	{
		get { return _GoComeToUs; }
		set { _GoComeToUs = value; }
	}

	/// <summary>
	/// Returns a constant that equals the class name. Renaming the class does not change this
	/// string, so any code that matches states by name must be updated alongside a rename.
	/// </summary>
	public override string Name
	{
		get
		{
			return "RocketDouble";
		}
	}

	/// <summary>
	/// Reads GoStateReward when called, so it fires whichever transition was assigned last, not one
	/// captured when the state was created.
	/// </summary>
	private void GoStateRewardTransition()
	{
		Transition(GoStateReward);
	}

	private void GoIncreaseCritChangeTransition()
	{
		Transition(GoIncreaseCritChange);
	}

	private void GoIncreaseBaseHPTransition()
	{
		Transition(GoIncreaseBaseHP);
	}

	private void GoBombAOETransition()
	{
		Transition(GoBombAOE);
	}

	private void GoBombDamageTransition()
	{
		Transition(GoBombDamage);
	}

	private void GoBombCooldownTransition()
	{
		Transition(GoBombCooldown);
	}

	private void GoBombMiniStunTransition()
	{
		Transition(GoBombMiniStun);
	}

	/// <summary>
	/// Holds no logic of its own and only forwards the slot's current value, so assigning
	/// GoRocketAOE is the only way to change where this leads.
	/// </summary>
	private void GoRocketAOETransition()
	{
		Transition(GoRocketAOE);
	}

	private void GoRocketDamageTransition()
	{
		Transition(GoRocketDamage);
	}

	private void GoRocketCooldownTransition()
	{
		Transition(GoRocketCooldown);
	}

	private void GoStopTimeFirtDurationTransition()
	{
		Transition(GoStopTimeFirtDuration);
	}

	private void GoStopTimeFirtCooldownTransition()
	{
		Transition(GoStopTimeFirtCooldown);
	}

	private void GoStopTimeSecondDurationTransition()
	{
		Transition(GoStopTimeSecondDuration);
	}

	private void GoStopTimeSecondCooldownTransition()
	{
		Transition(GoStopTimeSecondCooldown);
	}

	private void GoMoneyDropAmountTransition()
	{
		Transition(GoMoneyDropAmount);
	}

	private void GoSprintTransition()
	{
		Transition(GoSprint);
	}

	private void GoVanguardTransition()
	{
		Transition(GoVanguard);
	}

	private void GoCaptainTransition()
	{
		Transition(GoCaptain);
	}

	/// <summary>
	/// Helpers and properties pair one to one by name, so adding a destination means adding a
	/// field, a property and a helper together.
	/// </summary>
	private void GoComeToUsTransition()
	{
		Transition(GoComeToUs);
	}
}
