/*
 * Defines one state for the Invert.StateMachine framework that holds an outgoing StateTransition
 * for each other state it can move to and fires them on request. Each of the 19 private fields
 * backs a public virtual property with a plain getter and setter, so the code that builds the
 * machine assigns every transition from outside. Each private method named after a transition
 * reads that property and passes the value to the Transition method inherited from State. None of
 * the 19 slots leads back to BombMiniStun itself, and the state reports the fixed name
 * "BombMiniStun".
 */
using Invert.StateMachine;


/// <summary>
/// Derives from State, which supplies both the Transition method that every private method here
/// calls and the virtual Name that this class overrides.
/// </summary>
public class BombMiniStun : State
{
    /// <summary>
    /// Backing store for GoStateReward. This class writes each field only through its matching
    /// setter, so every field stays null until the wiring code assigns a transition.
    /// </summary>
    private StateTransition _GoStateReward;

    private StateTransition _GoIncreaseCritChange;

    private StateTransition _GoIncreaseBaseHP;

    private StateTransition _GoBombAOE;

    /// <summary>
    /// The bomb and rocket slots, from here through _GoRocketDouble, follow the same rule. The list
    /// holds no _GoBombMiniStun, so this class cannot name a transition to its own state.
    /// </summary>
    private StateTransition _GoBombDamage;

    private StateTransition _GoBombCooldown;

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
    /// The getter returns the field unchanged and the setter overwrites it without any check.
    /// Assigning null, or assigning twice, silently replaces whatever transition was stored before.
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

    public virtual StateTransition GoRocketCooldown
    {
        get
        {
            return this._GoRocketCooldown;
        }
        set
        {
            this._GoRocketCooldown = value;
        }
    }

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

    /// <summary>
    /// The Firt and Second stop-time slots are four separate properties with separate backing
    /// fields. Setting one of them leaves the other three untouched.
    /// </summary>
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
    /// Returns the same literal on every read, and that literal equals the class name. Renaming the
    /// class without editing this string puts the two out of step.
    /// </summary>
    public override string Name
    {
        get
        {
            return "BombMiniStun";
        }
    }  

    /// <summary>
    /// Reads the transition through the virtual property rather than the field. If a subclass
    /// overrides GoStateReward to return another transition, this method fires that one instead of
    /// _GoStateReward.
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

    /// <summary>
    /// Reads the property when called, not when the state is built. If GoBombCooldown is set again
    /// after wiring, this method fires the new transition on its next call.
    /// </summary>
    private void GoBombCooldownTransition()
    {
        this.Transition(this.@GoBombCooldown);
    }

    private void GoRocketAOETransition()
    {
        this.Transition(this.@GoRocketAOE);
    }

    private void GoRocketDamageTransition()
    {
        this.Transition(this.@GoRocketDamage);
    }

    private void GoRocketCooldownTransition()
    {
        this.Transition(this.@GoRocketCooldown);
    }

    private void GoRocketDoubleTransition()
    {
        this.Transition(this.@GoRocketDouble);
    }

    /// <summary>
    /// Handles the first stop-time duration slot. It is distinct from
    /// GoStopTimeSecondDurationTransition below, which reads a different property.
    /// </summary>
    private void GoStopTimeFirtDurationTransition()
    {
        this.Transition(this.@GoStopTimeFirtDuration);
    }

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

    /// <summary>
    /// Follows the same pattern as its neighbours: whatever GoMoneyDropAmount holds at call time
    /// goes straight to the inherited Transition, with no check of its own.
    /// </summary>
    private void GoMoneyDropAmountTransition()
    {
        this.Transition(this.@GoMoneyDropAmount);
    }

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
    /// The last of the 19 transition methods. None of them checks for null before calling
    /// Transition, so what happens for a slot that was never assigned depends on the inherited
    /// State code.
    /// </summary>
    private void GoComeToUsTransition()
    {
        this.Transition(this.@GoComeToUs);
    }
}
