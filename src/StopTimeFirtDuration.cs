/*
 * Represents the StopTimeFirtDuration state in an Invert.StateMachine graph through nineteen
 * StateTransition slots, each exposed as a virtual property over a private field. The fields begin
 * as null and are filled by whatever code wires the graph. Each private helper looks up its slot
 * through the property when called and passes it to the inherited Transition method. The slot set
 * matches StopTimeFirtCooldown's, except that this one points to StopTimeFirtCooldown and has no
 * slot for itself.
 */
using Invert.StateMachine;

/// <summary>
/// Carries no state besides the slots, so two instances differ only in which transitions were
/// assigned to them.
/// </summary>
public class StopTimeFirtDuration : State
{
	/// <summary>
	/// Default null; the property has no validation, so any value, null included, is stored as
	/// given.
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

	private StateTransition _GoRocketDouble;
	public virtual StateTransition GoRocketDouble
	{
		get { return _GoRocketDouble; }
		set { _GoRocketDouble = value; }
	}

	/// <summary>
	/// Gives this state a path to StopTimeFirtCooldown, the slot that the cooldown class lacks in
	/// turn.
	/// </summary>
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
	/// Constant identical to the class name; keep the two in step, since nothing here derives one
	/// from the other.
	/// </summary>
	public override string Name
	{
		get
		{
			return "StopTimeFirtDuration";
		}
	}

	/// <summary>
	/// Fires through the getter at call time, so it sees later assignments and any subclass
	/// override.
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

	private void GoRocketDoubleTransition()
	{
		Transition(GoRocketDouble);
	}

	/// <summary>
	/// Sends the machine to whatever GoStopTimeFirtCooldown holds when this runs.
	/// </summary>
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
	/// Ends the helper list; each helper has the same one-line body and differs only in which
	/// property it reads.
	/// </summary>
	private void GoComeToUsTransition()
	{
		Transition(GoComeToUs);
	}
}
