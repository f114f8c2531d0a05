/*
 * Defines the RocketAOE state for the Invert.StateMachine framework and keeps one StateTransition
 * slot for each other state it can move to. The wiring code fills the 19 private fields through
 * public virtual properties, each with a plain getter and setter. Each private method named after
 * a transition reads its property at call time and hands the value to the Transition method
 * inherited from State. This set adds a GoBombMiniStun slot but has no GoRocketAOE, so nothing
 * here points back at this state. The state reports its name as the constant "RocketAOE".
 */
using Invert.StateMachine;


/// <summary>
/// Inherits from State, which provides the Transition call used by the private methods below and
/// the Name property overridden here.
/// </summary>
public class RocketAOE : State
{
    /// <summary>
    /// Backing field for GoStateReward. Only its setter writes it, so it holds null until the code
    /// that builds the machine assigns a transition. The same holds for every field below.
    /// </summary>
    private StateTransition _GoStateReward;

    private StateTransition _GoIncreaseCritChange;

    private StateTransition _GoIncreaseBaseHP;

    private StateTransition _GoBombAOE;

    private StateTransition _GoBombDamage;

    private StateTransition _GoBombCooldown;

    /// <summary>
    /// Appears here and not in BombMiniStun, and it takes the place that _GoRocketAOE holds there.
    /// This keeps the count at 19 slots while leaving out a transition to this class's own state.
    /// </summary>
    private StateTransition _GoBombMiniStun;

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
    /// A pass-through property. The setter stores any value, null included, and a later assignment
    /// replaces the earlier one without notice.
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

    /// <summary>
    /// Works like the other properties. Because it is virtual, a subclass can override it, and the
    /// private GoBombMiniStunTransition method will then use the subclass's value.
    /// </summary>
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
    /// A constant string equal to the class name. If the class is renamed, this literal must be
    /// edited by hand to keep the two in step.
    /// </summary>
    public override string Name
    {
        get
        {
            return "RocketAOE";
        }
    }

    /// <summary>
    /// Goes through the virtual GoStateReward property instead of reading _GoStateReward directly.
    /// Overriding that property in a subclass therefore changes which transition this call passes
    /// on.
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

    /// <summary>
    /// Fires whichever transition GoBombMiniStun holds at the moment of the call. Setting the
    /// property again later redirects this method without any change to its code.
    /// </summary>
    private void GoBombMiniStunTransition()
    {
        this.Transition(this.@GoBombMiniStun);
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
    /// Handles the first stop-time duration slot, which is separate from the second. The two read
    /// different properties and can lead to different states.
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
    /// Does not check its argument. If GoMoneyDropAmount was never set, null reaches the inherited
    /// Transition, and the result depends on State.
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
    /// Last of the 19 private transition methods. Each one consists of a single call to Transition
    /// with its own property, so adding a new target state means adding a field, a property and a
    /// method like these.
    /// </summary>
    private void GoComeToUsTransition()
    {
        this.Transition(this.@GoComeToUs);
    }
}
