/*
 * Defines one state of a state machine that can move to nineteen other named states, each through
 * its own transition object. Every transition lives in a private field and is exposed through a
 * virtual property that outside code assigns before use. A private method fires it by handing the
 * property's current value to the inherited Transition call. The state keeps no other data, so its
 * behavior rests entirely on which transition objects are assigned and on what the base state does
 * with them.
 */
using System.Xml.Serialization;
using UnityEngine;
using Invert.StateMachine;
using Invert.Common;

/// <summary>
/// Among its transitions is one to ComeToUs but none named for Captain itself, so every transition
/// listed here targets a state with a different name.
/// </summary>
public class Captain : State
{

    /// <summary>
    /// Each backing field starts as null because the empty constructor assigns nothing. Afterwards
    /// it holds whatever was last assigned through the matching property.
    /// </summary>
    private StateTransition _GoMoneyDropAmount;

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

    private StateTransition _GoComeToUs;

    /// <summary>
    /// Leaves all transition fields unset, so any wiring must happen through the properties after
    /// construction.
    /// </summary>
    public Captain()
    {
    }

    /// <summary>
    /// Every Go property is a plain get and set over its field with no checks, so assigning null or
    /// replacing a transition is accepted without complaint. Being virtual, the getter can be
    /// overridden by a subclass to change what the matching private method passes on.
    /// </summary>
    public virtual StateTransition GoMoneyDropAmount
    {
        get
        {
            return _GoMoneyDropAmount;
        }
        set
        {
            _GoMoneyDropAmount = value;
        }
    }

    public virtual StateTransition GoStateReward
    {
        get
        {
            return _GoStateReward;
        }
        set
        {
            _GoStateReward = value;
        }
    }

    public virtual StateTransition GoIncreaseCritChange
    {
        get
        {
            return _GoIncreaseCritChange;
        }
        set
        {
            _GoIncreaseCritChange = value;
        }
    }

    public virtual StateTransition GoIncreaseBaseHP
    {
        get
        {
            return _GoIncreaseBaseHP;
        }
        set
        {
            _GoIncreaseBaseHP = value;
        }
    }

    public virtual StateTransition GoBombAOE
    {
        get
        {
            return _GoBombAOE;
        }
        set
        {
            _GoBombAOE = value;
        }
    }

    public virtual StateTransition GoBombDamage
    {
        get
        {
            return _GoBombDamage;
        }
        set
        {
            _GoBombDamage = value;
        }
    }

    public virtual StateTransition GoBombCooldown
    {
        get
        {
            return _GoBombCooldown;
        }
        set
        {
            _GoBombCooldown = value;
        }
    }

    public virtual StateTransition GoBombMiniStun
    {
        get
        {
            return _GoBombMiniStun;
        }
        set
        {
            _GoBombMiniStun = value;
        }
    }

    public virtual StateTransition GoRocketAOE
    {
        get
        {
            return _GoRocketAOE;
        }
        set
        {
            _GoRocketAOE = value;
        }
    }

    public virtual StateTransition GoRocketDamage
    {
        get
        {
            return _GoRocketDamage;
        }
        set
        {
            _GoRocketDamage = value;
        }
    }

    public virtual StateTransition GoRocketCooldown
    {
        get
        {
            return _GoRocketCooldown;
        }
        set
        {
            _GoRocketCooldown = value;
        }
    }

    public virtual StateTransition GoRocketDouble
    {
        get
        {
            return _GoRocketDouble;
        }
        set
        {
            _GoRocketDouble = value;
        }
    }

    /// <summary>
    /// The names containing Firt are spelled as they stand, and any code that sets these properties
    /// must use that same spelling.
    /// </summary>
    public virtual StateTransition GoStopTimeFirtDuration
    {
        get
        {
            return _GoStopTimeFirtDuration;
        }
        set
        {
            _GoStopTimeFirtDuration = value;
        }
    }

    public virtual StateTransition GoStopTimeFirtCooldown
    {
        get
        {
            return _GoStopTimeFirtCooldown;
        }
        set
        {
            _GoStopTimeFirtCooldown = value;
        }
    }

    public virtual StateTransition GoStopTimeSecondDuration
    {
        get
        {
            return _GoStopTimeSecondDuration;
        }
        set
        {
            _GoStopTimeSecondDuration = value;
        }
    }

    public virtual StateTransition GoStopTimeSecondCooldown
    {
        get
        {
            return _GoStopTimeSecondCooldown;
        }
        set
        {
            _GoStopTimeSecondCooldown = value;
        }
    }

    public virtual StateTransition GoSprint
    {
        get
        {
            return _GoSprint;
        }
        set
        {
            _GoSprint = value;
        }
    }

    public virtual StateTransition GoVanguard
    {
        get
        {
            return _GoVanguard;
        }
        set
        {
            _GoVanguard = value;
        }
    }

    /// <summary>
    /// This is the one transition that the ComeToUs state does not mirror, since that state holds
    /// GoCaptain in its place.
    /// </summary>
    public virtual StateTransition GoComeToUs
    {
        get
        {
            return _GoComeToUs;
        }
        set
        {
            _GoComeToUs = value;
        }
    }

    /// <summary>
    /// Returns a fixed text that matches the class name and does not vary between instances.
    /// </summary>
    public override string Name
    {
        get
        {
            return "Captain";
        }
    }

    /// <summary>
    /// Each private method reads the property rather than the field before calling the inherited
    /// Transition, so an overriding getter takes effect. None of these methods takes an argument or
    /// returns a value.
    /// </summary>
    private void GoMoneyDropAmountTransition()
    {
        Transition(GoMoneyDropAmount);
    }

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

    private void GoSprintTransition()
    {
        Transition(GoSprint);
    }

    private void GoVanguardTransition()
    {
        Transition(GoVanguard);
    }

    /// <summary>
    /// Like the others, this passes whatever GoComeToUs holds at call time, so assigning the
    /// property after the state is built still changes where this call leads.
    /// </summary>
    private void GoComeToUsTransition()
    {
        Transition(GoComeToUs);
    }
}
