/*
 * A state whose Name is PlayIncreaseBaseHP, holding nineteen StateTransition references that
 * outside code assigns through virtual properties. A matching private method for each one forwards
 * the stored value to the inherited Transition method. It leaves out GoIncreaseBaseHP, the target
 * name for this state, while still listing every other target that the bomb states carry.
 */
using Invert.StateMachine;


public class PlayIncreaseBaseHP : State
{
	
	/// <summary>
	/// The field list goes straight from GoIncreaseCritChange to GoBombAOE because the
	/// GoIncreaseBaseHP slot is omitted here. Each field is null until its property is assigned.
	/// </summary>
	private StateTransition _GoStateReward;

	private StateTransition _GoIncreaseCritChange;

	private StateTransition _GoBombAOE;

	private StateTransition _GoBombDamage;

	private StateTransition _GoBombCooldown;

	private StateTransition _GoBombMiniStun;

	private StateTransition _GoRocketAOE;

	private StateTransition _GoRocketDamage;

	private StateTransition _GoRocketCooldown;

	private StateTransition _GoRocketDouble;

	private StateTransition _GoStopTimeFirtDuration;

	private StateTransition _GoStopTimeFirtCooldown;

	private StateTransition _GoStopTimeSecondDuration;

	private StateTransition _GoStopTimeSecondCooldown;

	private StateTransition _GoMoneyDropAmount;

	private StateTransition _GoSprint;

	private StateTransition _GoVanguard;

	private StateTransition _GoCaptain;

	private StateTransition _GoComeToUs;

	/// <summary>
	/// Unchecked pass-through property. Since it is virtual, a derived class can return a different
	/// transition without touching the field.
	/// </summary>
	public virtual StateTransition GoStateReward
	{
	    get { return _GoStateReward; }
	    set { _GoStateReward = value; }
	}
	public virtual StateTransition GoIncreaseCritChange
	{
	    get { return _GoIncreaseCritChange; }
	    set { _GoIncreaseCritChange = value; }
	}
	public virtual StateTransition GoBombAOE
	{
	    get { return _GoBombAOE; }
	    set { _GoBombAOE = value; }
	}
	public virtual StateTransition GoBombDamage
	{
	    get { return _GoBombDamage; }
	    set { _GoBombDamage = value; }
	}
	public virtual StateTransition GoBombCooldown
	{
	    get { return _GoBombCooldown; }
	    set { _GoBombCooldown = value; }
	}
	public virtual StateTransition GoBombMiniStun
	{
	    get { return _GoBombMiniStun; }
	    set { _GoBombMiniStun = value; }
	}
	public virtual StateTransition GoRocketAOE
	{
	    get { return _GoRocketAOE; }
	    set { _GoRocketAOE = value; }
	}
	public virtual StateTransition GoRocketDamage
	{
	    get { return _GoRocketDamage; }
	    set { _GoRocketDamage = value; }
	}
	public virtual StateTransition GoRocketCooldown
	{
	    get { return _GoRocketCooldown; }
	    set { _GoRocketCooldown = value; }
	}
	public virtual StateTransition GoRocketDouble
	{
	    get { return _GoRocketDouble; }
	    set { _GoRocketDouble = value; }
	}
	public virtual StateTransition GoStopTimeFirtDuration
	{
	    get { return _GoStopTimeFirtDuration; }
	    set { _GoStopTimeFirtDuration = value; }
	}
	public virtual StateTransition GoStopTimeFirtCooldown
	{
	    get { return _GoStopTimeFirtCooldown; }
	    set { _GoStopTimeFirtCooldown = value; }
	}
	public virtual StateTransition GoStopTimeSecondDuration
	{
	    get { return _GoStopTimeSecondDuration; }
	    set { _GoStopTimeSecondDuration = value; }
	}
	public virtual StateTransition GoStopTimeSecondCooldown
	{
	    get { return _GoStopTimeSecondCooldown; }
	    set { _GoStopTimeSecondCooldown = value; }
	}
	public virtual StateTransition GoMoneyDropAmount
	{
	    get { return _GoMoneyDropAmount; }
	    set { _GoMoneyDropAmount = value; }
	}
	public virtual StateTransition GoSprint
	{
	    get { return _GoSprint; }
	    set { _GoSprint = value; }
	}
	public virtual StateTransition GoVanguard
	{
	    get { return _GoVanguard; }
	    set { _GoVanguard = value; }
	}
	public virtual StateTransition GoCaptain
	{
	    get { return _GoCaptain; }
	    set { _GoCaptain = value; }
	}
	public virtual StateTransition GoComeToUs
	{
	    get { return _GoComeToUs; }
	    set { _GoComeToUs = value; }
	}

	/// <summary>
	/// The returned literal carries a Play prefix, so it is not the bare target name used by the
	/// GoIncreaseBaseHP properties on the other states.
	/// </summary>
	public override string Name {

		get { return "PlayIncreaseBaseHP"; }
	}

	/// <summary>
	/// Reads the property at call time rather than caching it, so reassigning GoStateReward between
	/// calls changes which transition is passed.
	/// </summary>
	void GoStateRewardTransition ()
	{
		Transition (GoStateReward);
	}

	void GoIncreaseCritChangeTransition ()
	{
		Transition (GoIncreaseCritChange);
	}

	/// <summary>
	/// Forwards GoBombAOE, which sits directly after the crit-change entry here because this state
	/// has no GoIncreaseBaseHP entry.
	/// </summary>
	void GoBombAOETransition ()
	{
		Transition (GoBombAOE);
	}

	void GoBombDamageTransition ()
	{
		Transition (GoBombDamage);
	}

	void GoBombCooldownTransition ()
	{
		Transition (GoBombCooldown);
	}

	void GoBombMiniStunTransition ()
	{
		Transition (GoBombMiniStun);
	}

	void GoRocketAOETransition ()
	{
		Transition (GoRocketAOE);
	}

	void GoRocketDamageTransition ()
	{
		Transition (GoRocketDamage);
	}

	void GoRocketCooldownTransition ()
	{
		Transition (GoRocketCooldown);
	}

	void GoRocketDoubleTransition ()
	{
		Transition (GoRocketDouble);
	}

	void GoStopTimeFirtDurationTransition ()
	{
		Transition (GoStopTimeFirtDuration);
	}

	void GoStopTimeFirtCooldownTransition ()
	{
		Transition (GoStopTimeFirtCooldown);
	}

	void GoStopTimeSecondDurationTransition ()
	{
		Transition (GoStopTimeSecondDuration);
	}

	void GoStopTimeSecondCooldownTransition ()
	{
		Transition (GoStopTimeSecondCooldown);
	}

	void GoMoneyDropAmountTransition ()
	{
		Transition (GoMoneyDropAmount);
	}

	void GoSprintTransition ()
	{
		Transition (GoSprint);
	}

	void GoVanguardTransition ()
	{
		Transition (GoVanguard);
	}

	void GoCaptainTransition ()
	{
		Transition (GoCaptain);
	}

	/// <summary>
	/// Last wrapper. Like the others, it passes null to Transition unless its property was assigned
	/// first.
	/// </summary>
	void GoComeToUsTransition ()
	{
		Transition (GoComeToUs);
	}
}
