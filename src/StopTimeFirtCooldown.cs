/*
 * Models the StopTimeFirtCooldown state of an Invert.StateMachine graph as nineteen assignable
 * StateTransition slots plus one private helper per slot that fires it. Slots hold null until
 * wiring code sets them. A helper reads its property at call time and forwards the value to the
 * inherited Transition method. This state has a GoRocketDouble slot, and it has no slot named
 * after itself.
 */
using Invert.StateMachine;

/// <summary>
/// Adds no fields beyond the transition slots; all behaviour comes from the inherited Transition
/// call.
/// </summary>
public class StopTimeFirtCooldown : State
{
	/// <summary>
	/// Left at the default null until something assigns GoStateReward; nothing in this class sets
	/// it.
	/// </summary>
	private StateTransition _GoStateReward;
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

	/// <summary>
	/// Leads to the RocketDouble state's name, which the RocketDouble class has no slot for; here
	/// it takes the place that the other files give to StopTimeFirtCooldown.
	/// </summary>
	private StateTransition _GoRocketDouble;
	public virtual StateTransition GoRocketDouble
	{
		get { return _GoRocketDouble; }
		set { _GoRocketDouble = value; }
	}

	private StateTransition _GoStopTimeFirtDuration;
	public virtual StateTransition GoStopTimeFirtDuration
	{
		get { return _GoStopTimeFirtDuration; }
		set { _GoStopTimeFirtDuration = value; }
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
	/// Fixed string equal to the class name, so it stays the same across instances and does not
	/// follow a class rename on its own.
	/// </summary>
	public override string Name
	{
		get
		{
			return "StopTimeFirtCooldown";
		}
	}

	/// <summary>
	/// Uses the virtual property rather than _GoStateReward, so a subclass that overrides the
	/// getter controls the target.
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

	/// <summary>
	/// Forwards GoRocketDouble as it stands at the moment of the call; reassigning the property
	/// later redirects this helper too.
	/// </summary>
	private void GoRocketDoubleTransition()
	{
		Transition(GoRocketDouble);
	}

	private void GoStopTimeFirtDurationTransition()
	{
		Transition(GoStopTimeFirtDuration);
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
	/// Last of the nineteen helpers, matching the last slot, GoComeToUs.
	/// </summary>
	private void GoComeToUsTransition()
	{
		Transition(GoComeToUs);
	}
}
