/*
 * Defines a state of an Invert.StateMachine graph with nineteen outgoing transitions, each stored
 * in an assignable slot and fired through a small private wrapper. Setup code outside this class
 * assigns each StateTransition through its public property. Later, a wrapper such as
 * GoBombAOETransition reads that property and passes the result to Transition from the State base.
 * The class keeps no other state and does no checks, so a slot must be assigned before its wrapper
 * runs if a non-null transition is to be passed. The slot names include GoSprint and GoVanguard
 * but none for PlayMoneyDropAmount itself.
 */
using Invert.StateMachine;

public class PlayMoneyDropAmount : State
{
    /// <summary>
    /// There is one backing field per transition. Each stays null until its property is assigned,
    /// because C# reference fields start at null and nothing here initializes them.
    /// </summary>
    private StateTransition _GoStateReward;

    private StateTransition _GoIncreaseCritChange;

    private StateTransition _GoIncreaseBaseHP;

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

    private StateTransition _GoSprint;

    private StateTransition _GoVanguard;

    private StateTransition _GoCaptain;

    private StateTransition _GoComeToUs;

    /// <summary>
    /// A plain get/set with no validation or copying of the reference: the getter returns whatever
    /// object was last stored, null included, and the setter overwrites silently, so assigning
    /// twice keeps only the second transition.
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

    /// <summary>
    /// Declared virtual like every slot here, so a subclass can override the accessor and change
    /// what the matching wrapper passes on.
    /// </summary>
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

    /// <summary>
    /// This slot appears here, while the Sprint class has GoMoneyDropAmount in its place, so the
    /// two classes mirror each other's lists.
    /// </summary>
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
    /// Returns a fixed literal rather than deriving it from the type, so renaming the class would
    /// leave this value unchanged; it currently matches the class name exactly.
    /// </summary>
    public override string Name
    {
        get
        {
            return "PlayMoneyDropAmount";
        }
    }

    /// <summary>
    /// Each wrapper reads the public property, not the backing field, at call time, so it passes
    /// the transition assigned most recently or an override's value; if the slot was never set,
    /// null is what reaches Transition.
    /// </summary>
    private void GoStateRewardTransition()
    {
        Transition(this.GoStateReward);
    }

    private void GoIncreaseCritChangeTransition()
    {
        Transition(this.GoIncreaseCritChange);
    }

    private void GoIncreaseBaseHPTransition()
    {
        Transition(this.GoIncreaseBaseHP);
    }

    /// <summary>
    /// For example, once setup stores a transition t in GoBombAOE, calling this passes t; if u is
    /// stored afterwards, the next call passes u instead.
    /// </summary>
    private void GoBombAOETransition()
    {
        Transition(this.GoBombAOE);
    }

    private void GoBombDamageTransition()
    {
        Transition(this.GoBombDamage);
    }

    private void GoBombCooldownTransition()
    {
        Transition(this.GoBombCooldown);
    }

    private void GoBombMiniStunTransition()
    {
        Transition(this.GoBombMiniStun);
    }

    private void GoRocketAOETransition()
    {
        Transition(this.GoRocketAOE);
    }

    private void GoRocketDamageTransition()
    {
        Transition(this.GoRocketDamage);
    }

    private void GoRocketCooldownTransition()
    {
        Transition(this.GoRocketCooldown);
    }

    private void GoRocketDoubleTransition()
    {
        Transition(this.GoRocketDouble);
    }

    /// <summary>
    /// Renaming the GoStopTimeFirtDuration property requires updating this call, which otherwise no
    /// longer compiles.
    /// </summary>
    private void GoStopTimeFirtDurationTransition()
    {
        Transition(this.GoStopTimeFirtDuration);
    }

    private void GoStopTimeFirtCooldownTransition()
    {
        Transition(this.GoStopTimeFirtCooldown);
    }

    private void GoStopTimeSecondDurationTransition()
    {
        Transition(this.GoStopTimeSecondDuration);
    }

    private void GoStopTimeSecondCooldownTransition()
    {
        Transition(this.GoStopTimeSecondCooldown);
    }

    /// <summary>
    /// Takes no arguments and returns nothing, so this wrapper reports no result back to its
    /// caller.
    /// </summary>
    private void GoSprintTransition()
    {
        Transition(this.GoSprint);
    }

    private void GoVanguardTransition()
    {
        Transition(this.GoVanguard);
    }

    private void GoCaptainTransition()
    {
        Transition(this.GoCaptain);
    }

    /// <summary>
    /// Adding a new slot means adding a field, a property and a wrapper in the same pattern as this
    /// one.
    /// </summary>
    private void GoComeToUsTransition()
    {
        Transition(this.GoComeToUs);
    }
}
