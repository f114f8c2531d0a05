/*
 * Defines the RocketCooldown state for the Invert.StateMachine framework, keeping one outgoing
 * StateTransition for each of 19 other states. Code outside this class wires each transition by
 * assigning the matching public virtual property, whose setter stores it in a private field. Each
 * private method named after a transition reads that property when called and passes the value to
 * the Transition method inherited from State. Unlike the other rocket states, this one has both a
 * GoRocketAOE and a GoRocketDamage slot but no GoRocketCooldown. Its reported name is the fixed
 * string "RocketCooldown".
 */
using Invert.StateMachine;


/// <summary>
/// Extends State, the source of the Transition method that every private method calls and of the
/// virtual Name property overridden below.
/// </summary>
public class RocketCooldown : State
{
    /// <summary>
    /// Holds the transition set through GoStateReward. Nothing in this class writes it except that
    /// setter, so it is null until the wiring code assigns a value; the other 18 fields behave the
    /// same.
    /// </summary>
    private StateTransition _GoStateReward;

    private StateTransition _GoIncreaseCritChange;

    private StateTransition _GoIncreaseBaseHP;

    private StateTransition _GoBombAOE;

    private StateTransition _GoBombDamage;

    private StateTransition _GoBombCooldown;

    private StateTransition _GoBombMiniStun;

    /// <summary>
    /// Present because this state is not RocketAOE. The list skips _GoRocketCooldown instead, so
    /// the class has no way to name a transition to its own state.
    /// </summary>
    private StateTransition _GoRocketAOE;

    private StateTransition _GoRocketDamage;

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
    /// The getter and setter add no logic. A null or repeated assignment simply overwrites the
    /// field, and the getter hands back whatever was stored last.
    /// </summary>
    public virtual StateTransition GoStateReward
    {
        get
        {
            return this._GoStateReward;
        }
        set
        {
            this._GoStateReward = value;
        }
    }

    public virtual StateTransition GoIncreaseCritChange
    {
        get
        {
            return this._GoIncreaseCritChange;
        }
        set
        {
            this._GoIncreaseCritChange = value;
        }
    }

    public virtual StateTransition GoIncreaseBaseHP
    {
        get
        {
            return this._GoIncreaseBaseHP;
        }
        set
        {
            this._GoIncreaseBaseHP = value;
        }
    }

    public virtual StateTransition GoBombAOE
    {
        get
        {
            return this._GoBombAOE;
        }
        set
        {
            this._GoBombAOE = value;
        }
    }

    public virtual StateTransition GoBombDamage
    {
        get
        {
            return this._GoBombDamage;
        }
        set
        {
            this._GoBombDamage = value;
        }
    }

    public virtual StateTransition GoBombCooldown
    {
        get
        {
            return this._GoBombCooldown;
        }
        set
        {
            this._GoBombCooldown = value;
        }
    }

    public virtual StateTransition GoBombMiniStun
    {
        get
        {
            return this._GoBombMiniStun;
        }
        set
        {
            this._GoBombMiniStun = value;
        }
    }

    public virtual StateTransition GoRocketAOE
    {
        get
        {
            return this._GoRocketAOE;
        }
        set
        {
            this._GoRocketAOE = value;
        }
    }

    public virtual StateTransition GoRocketDamage
    {
        get
        {
            return this._GoRocketDamage;
        }
        set
        {
            this._GoRocketDamage = value;
        }
    }

    /// <summary>
    /// Virtual like every transition property here. A subclass override supplies the value that
    /// GoRocketDoubleTransition passes on, while _GoRocketDouble itself is ignored.
    /// </summary>
    public virtual StateTransition GoRocketDouble
    {
        get
        {
            return this._GoRocketDouble;
        }
        set
        {
            this._GoRocketDouble = value;
        }
    }

    public virtual StateTransition GoStopTimeFirtDuration
    {
        get
        {
            return this._GoStopTimeFirtDuration;
        }
        set
        {
            this._GoStopTimeFirtDuration = value;
        }
    }

    public virtual StateTransition GoStopTimeFirtCooldown
    {
        get
        {
            return this._GoStopTimeFirtCooldown;
        }
        set
        {
            this._GoStopTimeFirtCooldown = value;
        }
    }

    public virtual StateTransition GoStopTimeSecondDuration
    {
        get
        {
            return this._GoStopTimeSecondDuration;
        }
        set
        {
            this._GoStopTimeSecondDuration = value;
        }
    }

    public virtual StateTransition GoStopTimeSecondCooldown
    {
        get
        {
            return this._GoStopTimeSecondCooldown;
        }
        set
        {
            this._GoStopTimeSecondCooldown = value;
        }
    }

    public virtual StateTransition GoMoneyDropAmount
    {
        get
        {
            return this._GoMoneyDropAmount;
        }
        set
        {
            this._GoMoneyDropAmount = value;
        }
    }

    public virtual StateTransition GoSprint
    {
        get
        {
            return this._GoSprint;
        }
        set
        {
            this._GoSprint = value;
        }
    }

    public virtual StateTransition GoVanguard
    {
        get
        {
            return this._GoVanguard;
        }
        set
        {
            this._GoVanguard = value;
        }
    }

    public virtual StateTransition GoCaptain
    {
        get
        {
            return this._GoCaptain;
        }
        set
        {
            this._GoCaptain = value;
        }
    }

    public virtual StateTransition GoComeToUs
    {
        get
        {
            return this._GoComeToUs;
        }
        set
        {
            this._GoComeToUs = value;
        }
    }

    /// <summary>
    /// Always yields the same literal, which matches the class name. Renaming the class leaves this
    /// string unchanged unless it is edited too.
    /// </summary>
    public override string Name
    {
        get
        {
            return "RocketCooldown";
        }
    }

    /// <summary>
    /// Reads GoStateReward through the property rather than the backing field, so that overrides in
    /// subclasses are respected. The value is then passed straight to the inherited Transition.
    /// </summary>
    private void GoStateRewardTransition()
    {
        this.Transition(this.@GoStateReward);
    }

    private void GoIncreaseCritChangeTransition()
    {
        this.Transition(this.@GoIncreaseCritChange);
    }

    private void GoIncreaseBaseHPTransition()
    {
        this.Transition(this.@GoIncreaseBaseHP);
    }

    private void GoBombAOETransition()
    {
        this.Transition(this.@GoBombAOE);
    }

    private void GoBombDamageTransition()
    {
        this.Transition(this.@GoBombDamage);
    }

    private void GoBombCooldownTransition()
    {
        this.Transition(this.@GoBombCooldown);
    }

    private void GoBombMiniStunTransition()
    {
        this.Transition(this.@GoBombMiniStun);
    }

    /// <summary>
    /// Fires whichever transition GoRocketAOE holds at call time. A reassignment made after wiring
    /// changes where this call leads.
    /// </summary>
    private void GoRocketAOETransition()
    {
        this.Transition(this.@GoRocketAOE);
    }

    private void GoRocketDamageTransition()
    {
        this.Transition(this.@GoRocketDamage);
    }

    private void GoRocketDoubleTransition()
    {
        this.Transition(this.@GoRocketDouble);
    }

    private void GoStopTimeFirtDurationTransition()
    {
        this.Transition(this.@GoStopTimeFirtDuration);
    }

    /// <summary>
    /// Handles the first stop-time cooldown slot, which is kept apart from the second slot handled
    /// by GoStopTimeSecondCooldownTransition.
    /// </summary>
    private void GoStopTimeFirtCooldownTransition()
    {
        this.Transition(this.@GoStopTimeFirtCooldown);
    }

    private void GoStopTimeSecondDurationTransition()
    {
        this.Transition(this.@GoStopTimeSecondDuration);
    }

    private void GoStopTimeSecondCooldownTransition()
    {
        this.Transition(this.@GoStopTimeSecondCooldown);
    }

    private void GoMoneyDropAmountTransition()
    {
        this.Transition(this.@GoMoneyDropAmount);
    }

    /// <summary>
    /// Makes no null check. A GoSprint that was never assigned is passed as null to Transition,
    /// whose handling of it lies in State.
    /// </summary>
    private void GoSprintTransition()
    {
        this.Transition(this.@GoSprint);
    }

    private void GoVanguardTransition()
    {
        this.Transition(this.@GoVanguard);
    }

    private void GoCaptainTransition()
    {
        this.Transition(this.@GoCaptain);
    }

    /// <summary>
    /// The final transition method. The 19 methods map one-to-one onto the 19 properties, and each
    /// makes exactly one call to Transition.
    /// </summary>
    private void GoComeToUsTransition()
    {
        this.Transition(this.@GoComeToUs);
    }
}
