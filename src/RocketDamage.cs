/*
 * Defines the RocketDamage state for the Invert.StateMachine framework, with one StateTransition
 * slot for each of 19 other states this state can move to. The machine's wiring code assigns the
 * slots through public virtual properties that store their values in private fields without
 * checking them. Each private method named after a transition reads its property when called and
 * passes the value to the Transition method inherited from State. The set includes GoRocketAOE and
 * GoRocketCooldown but not GoRocketDamage, so no slot refers to this state. The name it reports is
 * the constant "RocketDamage".
 */
using Invert.StateMachine;


/// <summary>
/// Subclasses State, which provides Transition for the private methods below and the virtual Name
/// that this class overrides.
/// </summary>
public class RocketDamage : State
{
    /// <summary>
    /// Backing field for GoStateReward, written only by its setter. Like the 18 fields after it, it
    /// holds null until a transition is assigned from outside.
    /// </summary>
    private StateTransition _GoStateReward;

    private StateTransition _GoIncreaseCritChange;

    private StateTransition _GoIncreaseBaseHP;

    private StateTransition _GoBombAOE;

    private StateTransition _GoBombDamage;

    private StateTransition _GoBombCooldown;

    private StateTransition _GoBombMiniStun;

    private StateTransition _GoRocketAOE;

    /// <summary>
    /// Included because this is not the cooldown state. The list leaves out _GoRocketDamage
    /// instead, which keeps the total at 19 and excludes a transition to this class's own state.
    /// </summary>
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
    /// A plain accessor pair. The setter accepts any value, including null, and replaces the
    /// previous transition without any check or notice.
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

    /// <summary>
    /// Virtual, so a subclass may return a different transition. GoRocketCooldownTransition reads
    /// this property and would then fire the overriding value rather than _GoRocketCooldown.
    /// </summary>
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
    /// Returns a constant literal equal to the class name. It has to be edited by hand if the class
    /// is renamed, or the two will no longer match.
    /// </summary>
    public override string Name
    {
        get
        {
            return "RocketDamage";
        }
    }

    /// <summary>
    /// Uses the virtual GoStateReward property rather than the field, so subclass overrides decide
    /// the transition that this method passes to the inherited Transition.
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

    private void GoRocketAOETransition()
    {
        this.Transition(this.@GoRocketAOE);
    }

    /// <summary>
    /// Fires whatever GoRocketCooldown holds when it runs. Reassigning the property after wiring
    /// redirects this method without any change to its code.
    /// </summary>
    private void GoRocketCooldownTransition()
    {
        this.Transition(this.@GoRocketCooldown);
    }

    private void GoRocketDoubleTransition()
    {
        this.Transition(this.@GoRocketDouble);
    }

    private void GoStopTimeFirtDurationTransition()
    {
        this.Transition(this.@GoStopTimeFirtDuration);
    }

    private void GoStopTimeFirtCooldownTransition()
    {
        this.Transition(this.@GoStopTimeFirtCooldown);
    }

    /// <summary>
    /// Handles the second stop-time duration slot, which is independent of the first slot used by
    /// GoStopTimeFirtDurationTransition.
    /// </summary>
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

    private void GoSprintTransition()
    {
        this.Transition(this.@GoSprint);
    }

    /// <summary>
    /// Passes the value on unchecked. A GoVanguard that was never set reaches Transition as null,
    /// and the outcome depends on State.
    /// </summary>
    private void GoVanguardTransition()
    {
        this.Transition(this.@GoVanguard);
    }

    private void GoCaptainTransition()
    {
        this.Transition(this.@GoCaptain);
    }

    /// <summary>
    /// The last of the 19 one-line transition methods, one for each property above. Each one does
    /// nothing but call the inherited Transition.
    /// </summary>
    private void GoComeToUsTransition()
    {
        this.Transition(this.@GoComeToUs);
    }
}
