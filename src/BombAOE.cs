/*
 * A state in the Invert.StateMachine library that stores one outgoing StateTransition for each of
 * nineteen named targets and can pass any one of them to the inherited Transition method. Outside
 * code assigns each transition through its virtual property. Later, the matching private
 * parameterless method reads that property and hands the value on. The target list leaves out
 * BombAOE itself, so this state holds no transition back to itself.
 */
using Invert.StateMachine;


public class BombAOE : State
{
	
	/// <summary>
	/// Backing field for GoStateReward. Like every field below, it starts as null and stays null
	/// until the property setter runs, because nothing in this class assigns it.
	/// </summary>
	private StateTransition _GoStateReward;

	private StateTransition _GoIncreaseCritChange;

	private StateTransition _GoIncreaseBaseHP;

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
	/// Pass-through property: the getter returns the field and the setter overwrites it without any
	/// check, so assigning twice or assigning null just replaces what is stored. Because it is
	/// virtual, a subclass can override it to supply another transition.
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
	public virtual StateTransition GoIncreaseBaseHP
	{
	    get { return _GoIncreaseBaseHP; }
	    set { _GoIncreaseBaseHP = value; }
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
	/// Returns a fixed literal equal to the class name, so every instance reports the same Name
	/// whichever transitions have been set.
	/// </summary>
	public override string Name {

		get { return "BombAOE"; }
	}

	/// <summary>
	/// Reads GoStateReward through the virtual property, not the field, so a subclass override
	/// decides what Transition receives. If the setter never ran, null is what gets passed.
	/// </summary>
	void GoStateRewardTransition ()
	{
		Transition (GoStateReward);
	}

	void GoIncreaseCritChangeTransition ()
	{
		Transition (GoIncreaseCritChange);
	}

	void GoIncreaseBaseHPTransition ()
	{
		Transition (GoIncreaseBaseHP);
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

	/// <summary>
	/// The spelling Firt in this method's name and in the property it reads has to stay identical,
	/// because renaming the property alone leaves this call unable to compile.
	/// </summary>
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
	/// Last of the nineteen wrappers. Each one differs only in the property it reads, takes no
	/// arguments and returns nothing.
	/// </summary>
	void GoComeToUsTransition ()
	{
		Transition (GoComeToUs);
	}
}
