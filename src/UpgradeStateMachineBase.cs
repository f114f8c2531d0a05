/*
 * Builds a twenty-state machine in which every state can move straight to every other state,
 * starting at PlayMoneyDropAmount. There are twenty trigger objects and twenty state objects. Each
 * is made on the first read of its property getter and kept in a private field, so each property
 * yields one instance per machine. Compose does all the wiring. For each state it sets the owner
 * reference, creates nineteen StateTransition objects (one toward each other state), pairs each
 * machine trigger with its matching transition through AddTrigger, and appends the state to the
 * caller's list. That gives 20 × 19 = 380 transitions, and no state gets one toward itself.
 */
using System.Collections.Generic;
using UnityEngine;
using Invert.StateMachine;

/// <summary>
/// Holds the triggers and states as lazily built members and supplies the whole transition table
/// through Compose. Every member is virtual, so a subclass can substitute a state or a trigger.
/// Compose reads each getter many times and relies on it returning the same object on every read. A
/// getter that built a fresh object per call would leave transitions pointing at states that never
/// reach the states list. Besides the forty cached references, the class keeps no state of its own.
/// </summary>
public class UpgradeStateMachineBase : Invert.StateMachine.StateMachine
{
    
    
    /// <summary>
    /// Backing field for GoMoneyDropAmount, null until the property is first read. The trigger it
    /// holds is shared: Compose registers this one object on the nineteen states other than
    /// PlayMoneyDropAmount, each time paired with that state's own transition toward
    /// PlayMoneyDropAmount. The trigger name drops the Play prefix of its target state.
    /// GoStateReward, GoIncreaseCritChange and GoIncreaseBaseHP do the same, so search by target
    /// state rather than by exact name when tracing one of those four.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoMoneyDropAmount;
    
    /// <summary>
    /// Cache for GoStateReward, whose transitions end at PlayStateReward. PlayStateReward is the
    /// one state that registers no pairing for this trigger, because no state here gets a
    /// transition to itself.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoStateReward;
    
    /// <summary>
    /// Cache for GoIncreaseCritChange. Its transitions end at PlayIncreaseCritChange, and it is
    /// registered on the other nineteen states, each with a separate transition object.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoIncreaseCritChange;
    
    /// <summary>
    /// Cache for GoIncreaseBaseHP, leading to PlayIncreaseBaseHP from any of the nineteen other
    /// states. PlayIncreaseBaseHP itself registers no pairing for it.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoIncreaseBaseHP;
    
    /// <summary>
    /// Cache for GoBombAOE. The four Bomb triggers (AOE, Damage, Cooldown, MiniStun) each lead to
    /// the state of the same name. The table imposes no sequence among them: each Bomb state links
    /// directly to every other state, Bomb or not.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoBombAOE;
    
    /// <summary>
    /// Cache for GoBombDamage. On the nineteen states that are not BombDamage it pairs with a
    /// transition ending at BombDamage.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoBombDamage;
    
    /// <summary>
    /// Cache for GoBombCooldown. Every state except BombCooldown pairs it with a transition to
    /// BombCooldown.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoBombCooldown;
    
    /// <summary>
    /// Cache for GoBombMiniStun. All nineteen transitions paired with it end at BombMiniStun.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoBombMiniStun;
    
    /// <summary>
    /// Cache for GoRocketAOE. Like the Bomb group, the four Rocket triggers (AOE, Damage, Cooldown,
    /// Double) point at same-named states and can be fired from any state except their own target.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoRocketAOE;
    
    /// <summary>
    /// Cache for GoRocketDamage, leading to RocketDamage from each of the nineteen other states.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoRocketDamage;
    
    /// <summary>
    /// Cache for GoRocketCooldown, leading to RocketCooldown from each of the nineteen other
    /// states.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoRocketCooldown;
    
    /// <summary>
    /// Cache for GoRocketDouble, leading to RocketDouble. PlayIncreaseCritChange registers this
    /// pairing earlier in its block than the other states do, but the pairing itself is the same:
    /// this trigger with a transition to RocketDouble.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoRocketDouble;
    
    /// <summary>
    /// Cache for GoStopTimeFirtDuration. The name strings given to this trigger and its transitions
    /// are literals in the getter and in Compose. Renaming the property or the state type does not
    /// carry over to those strings, so they have to be edited by hand to stay in step.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoStopTimeFirtDuration;
    
    /// <summary>
    /// Cache for GoStopTimeFirtCooldown, leading to StopTimeFirtCooldown from the nineteen other
    /// states.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoStopTimeFirtCooldown;
    
    /// <summary>
    /// Cache for GoStopTimeSecondDuration, leading to StopTimeSecondDuration from the nineteen
    /// other states.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoStopTimeSecondDuration;
    
    /// <summary>
    /// Cache for GoStopTimeSecondCooldown, leading to StopTimeSecondCooldown from the nineteen
    /// other states.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoStopTimeSecondCooldown;
    
    /// <summary>
    /// Cache for GoSprint. The last four triggers (Sprint, Vanguard, Captain, ComeToUs) lead to
    /// same-named states. In the blocks for those four states, the GoMoneyDropAmount transition and
    /// pairing come first instead of near the end, which changes the order of the calls but not the
    /// set of pairings.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoSprint;
    
    /// <summary>
    /// Cache for GoVanguard, leading to Vanguard from the nineteen other states.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoVanguard;
    
    /// <summary>
    /// Cache for GoCaptain, leading to Captain from the nineteen other states.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoCaptain;
    
    /// <summary>
    /// Cache for GoComeToUs, leading to ComeToUs, the last state Compose appends to the list.
    /// </summary>
    private Invert.StateMachine.StateMachineTrigger _GoComeToUs;
    
    /// <summary>
    /// Backing field for PlayStateReward, filled on the first read of its property. It is the first
    /// state Compose wires and appends, and the target of GoStateReward.
    /// </summary>
    private PlayStateReward _PlayStateReward;
    
    /// <summary>
    /// Cached PlayIncreaseCritChange state, the target of GoIncreaseCritChange. It is the second
    /// state appended in Compose.
    /// </summary>
    private PlayIncreaseCritChange _PlayIncreaseCritChange;
    
    /// <summary>
    /// Cached PlayIncreaseBaseHP state, the target of GoIncreaseBaseHP.
    /// </summary>
    private PlayIncreaseBaseHP _PlayIncreaseBaseHP;
    
    /// <summary>
    /// Cached BombAOE state. Compose first builds it as a transition target while wiring
    /// PlayStateReward, before BombAOE's own block runs. The cache makes the later block configure
    /// and append that same object.
    /// </summary>
    private BombAOE _BombAOE;
    
    /// <summary>
    /// Cached BombDamage state, the target of GoBombDamage.
    /// </summary>
    private BombDamage _BombDamage;
    
    /// <summary>
    /// Cached BombCooldown state, the target of GoBombCooldown.
    /// </summary>
    private BombCooldown _BombCooldown;
    
    /// <summary>
    /// Cached BombMiniStun state, the target of GoBombMiniStun.
    /// </summary>
    private BombMiniStun _BombMiniStun;
    
    /// <summary>
    /// Cached RocketAOE state, the target of GoRocketAOE.
    /// </summary>
    private RocketAOE _RocketAOE;
    
    /// <summary>
    /// Cached RocketDamage state, the target of GoRocketDamage.
    /// </summary>
    private RocketDamage _RocketDamage;
    
    /// <summary>
    /// Cached RocketCooldown state, the target of GoRocketCooldown.
    /// </summary>
    private RocketCooldown _RocketCooldown;
    
    /// <summary>
    /// Cached RocketDouble state, the target of GoRocketDouble.
    /// </summary>
    private RocketDouble _RocketDouble;
    
    /// <summary>
    /// Cached StopTimeFirtDuration state, the target of GoStopTimeFirtDuration.
    /// </summary>
    private StopTimeFirtDuration _StopTimeFirtDuration;
    
    /// <summary>
    /// Cached StopTimeFirtCooldown state, the target of GoStopTimeFirtCooldown.
    /// </summary>
    private StopTimeFirtCooldown _StopTimeFirtCooldown;
    
    /// <summary>
    /// Cached StopTimeSecondDuration state, the target of GoStopTimeSecondDuration.
    /// </summary>
    private StopTimeSecondDuration _StopTimeSecondDuration;
    
    /// <summary>
    /// Cached StopTimeSecondCooldown state, the target of GoStopTimeSecondCooldown.
    /// </summary>
    private StopTimeSecondCooldown _StopTimeSecondCooldown;
    
    /// <summary>
    /// Cached PlayMoneyDropAmount state, the one StartState returns. Although it is the start
    /// state, it is the sixteenth state Compose appends, not the first.
    /// </summary>
    private PlayMoneyDropAmount _PlayMoneyDropAmount;
    
    /// <summary>
    /// Cached Sprint state, the target of GoSprint.
    /// </summary>
    private Sprint _Sprint;
    
    /// <summary>
    /// Cached Vanguard state, the target of GoVanguard.
    /// </summary>
    private Vanguard _Vanguard;
    
    /// <summary>
    /// Cached Captain state, the target of GoCaptain.
    /// </summary>
    private Captain _Captain;
    
    /// <summary>
    /// Cached ComeToUs state, the target of GoComeToUs and the twentieth state appended.
    /// </summary>
    private ComeToUs _ComeToUs;
    
    /// <summary>
    /// Passes the view model and property name straight to the base StateMachine and does nothing
    /// else. When it returns, every trigger and state field is still null. Each object comes into
    /// being the first time some code reads its property, whether that is Compose, StartState or a
    /// caller holding the machine.
    /// </summary>
    public UpgradeStateMachineBase(
            ViewModel vm, 
            string propertyName) : 
            base(vm, propertyName)
    {
    }
    
    /// <summary>
    /// Returns the shared GoMoneyDropAmount trigger, building it on the first read. Compose reads
    /// this property once in each of the nineteen blocks that register it, so all of those states
    /// receive this one object. An override must keep that single-instance behaviour, or the states
    /// would hold different triggers for the same name.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoMoneyDropAmount
    {
        get
        {
            // Null means the trigger has not been built yet. The check makes the getter create it
            // once and hand back the stored reference on every later read.
            if ((this._GoMoneyDropAmount == null))
            {
                // The trigger is given this machine and a name string equal to the property name.
                // The transitions Compose pairs with it carry the same string.
                this._GoMoneyDropAmount = new Invert.StateMachine.StateMachineTrigger(this, "GoMoneyDropAmount");
            }
            return this._GoMoneyDropAmount;
        }
    }
    
    /// <summary>
    /// Returns the shared GoStateReward trigger, created on first read with this machine and the
    /// name "GoStateReward". Every state except PlayStateReward pairs it with a transition ending
    /// at PlayStateReward.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoStateReward
    {
        get
        {
            if ((this._GoStateReward == null))
            {
                this._GoStateReward = new Invert.StateMachine.StateMachineTrigger(this, "GoStateReward");
            }
            return this._GoStateReward;
        }
    }
    
    /// <summary>
    /// Returns the shared GoIncreaseCritChange trigger, built once and then reused. Compose reads
    /// it nineteen times, once per state other than PlayIncreaseCritChange, and each read must
    /// yield the same object.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoIncreaseCritChange
    {
        get
        {
            if ((this._GoIncreaseCritChange == null))
            {
                this._GoIncreaseCritChange = new Invert.StateMachine.StateMachineTrigger(this, "GoIncreaseCritChange");
            }
            return this._GoIncreaseCritChange;
        }
    }
    
    /// <summary>
    /// Returns the shared GoIncreaseBaseHP trigger. Its name string and the name strings of its
    /// nineteen transitions are all "GoIncreaseBaseHP", and all of those transitions end at
    /// PlayIncreaseBaseHP.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoIncreaseBaseHP
    {
        get
        {
            if ((this._GoIncreaseBaseHP == null))
            {
                this._GoIncreaseBaseHP = new Invert.StateMachine.StateMachineTrigger(this, "GoIncreaseBaseHP");
            }
            return this._GoIncreaseBaseHP;
        }
    }
    
    /// <summary>
    /// Returns the shared GoBombAOE trigger, built with this machine on first read. From
    /// RocketCooldown, for instance, it pairs with RocketCooldown.GoBombAOE, whose target is
    /// BombAOE.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoBombAOE
    {
        get
        {
            if ((this._GoBombAOE == null))
            {
                this._GoBombAOE = new Invert.StateMachine.StateMachineTrigger(this, "GoBombAOE");
            }
            return this._GoBombAOE;
        }
    }
    
    /// <summary>
    /// Returns the shared GoBombDamage trigger. Every pairing registered for it names a transition
    /// whose target is BombDamage, whichever of the nineteen other states holds it.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoBombDamage
    {
        get
        {
            if ((this._GoBombDamage == null))
            {
                this._GoBombDamage = new Invert.StateMachine.StateMachineTrigger(this, "GoBombDamage");
            }
            return this._GoBombDamage;
        }
    }
    
    /// <summary>
    /// Returns the shared GoBombCooldown trigger, created once per machine. BombCooldown is the
    /// only state with no pairing for it.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoBombCooldown
    {
        get
        {
            if ((this._GoBombCooldown == null))
            {
                this._GoBombCooldown = new Invert.StateMachine.StateMachineTrigger(this, "GoBombCooldown");
            }
            return this._GoBombCooldown;
        }
    }
    
    /// <summary>
    /// Returns the shared GoBombMiniStun trigger. From the start state it pairs with
    /// PlayMoneyDropAmount.GoBombMiniStun, which ends at BombMiniStun.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoBombMiniStun
    {
        get
        {
            if ((this._GoBombMiniStun == null))
            {
                this._GoBombMiniStun = new Invert.StateMachine.StateMachineTrigger(this, "GoBombMiniStun");
            }
            return this._GoBombMiniStun;
        }
    }
    
    /// <summary>
    /// Returns the shared GoRocketAOE trigger, built on first read with the literal name
    /// "GoRocketAOE".
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoRocketAOE
    {
        get
        {
            if ((this._GoRocketAOE == null))
            {
                this._GoRocketAOE = new Invert.StateMachine.StateMachineTrigger(this, "GoRocketAOE");
            }
            return this._GoRocketAOE;
        }
    }
    
    /// <summary>
    /// Returns the shared GoRocketDamage trigger. In PlayIncreaseCritChange's block it is
    /// registered after the four StopTime pairings rather than before them, but it still pairs with
    /// a transition to RocketDamage.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoRocketDamage
    {
        get
        {
            if ((this._GoRocketDamage == null))
            {
                this._GoRocketDamage = new Invert.StateMachine.StateMachineTrigger(this, "GoRocketDamage");
            }
            return this._GoRocketDamage;
        }
    }
    
    /// <summary>
    /// Returns the shared GoRocketCooldown trigger. Like GoRocketDamage, it sits after the StopTime
    /// pairings in PlayIncreaseCritChange's block and before them everywhere else.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoRocketCooldown
    {
        get
        {
            if ((this._GoRocketCooldown == null))
            {
                this._GoRocketCooldown = new Invert.StateMachine.StateMachineTrigger(this, "GoRocketCooldown");
            }
            return this._GoRocketCooldown;
        }
    }
    
    /// <summary>
    /// Returns the shared GoRocketDouble trigger, whose nineteen paired transitions all end at
    /// RocketDouble.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoRocketDouble
    {
        get
        {
            if ((this._GoRocketDouble == null))
            {
                this._GoRocketDouble = new Invert.StateMachine.StateMachineTrigger(this, "GoRocketDouble");
            }
            return this._GoRocketDouble;
        }
    }
    
    /// <summary>
    /// Returns the shared GoStopTimeFirtDuration trigger. Its name string keeps the same spelling
    /// as the property, the state type and the transition names in Compose.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoStopTimeFirtDuration
    {
        get
        {
            if ((this._GoStopTimeFirtDuration == null))
            {
                this._GoStopTimeFirtDuration = new Invert.StateMachine.StateMachineTrigger(this, "GoStopTimeFirtDuration");
            }
            return this._GoStopTimeFirtDuration;
        }
    }
    
    /// <summary>
    /// Returns the shared GoStopTimeFirtCooldown trigger, created lazily and then reused by all
    /// nineteen states that register it.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoStopTimeFirtCooldown
    {
        get
        {
            if ((this._GoStopTimeFirtCooldown == null))
            {
                this._GoStopTimeFirtCooldown = new Invert.StateMachine.StateMachineTrigger(this, "GoStopTimeFirtCooldown");
            }
            return this._GoStopTimeFirtCooldown;
        }
    }
    
    /// <summary>
    /// Returns the shared GoStopTimeSecondDuration trigger. StopTimeSecondDuration is the one state
    /// with no pairing for it.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoStopTimeSecondDuration
    {
        get
        {
            if ((this._GoStopTimeSecondDuration == null))
            {
                this._GoStopTimeSecondDuration = new Invert.StateMachine.StateMachineTrigger(this, "GoStopTimeSecondDuration");
            }
            return this._GoStopTimeSecondDuration;
        }
    }
    
    /// <summary>
    /// Returns the shared GoStopTimeSecondCooldown trigger, whose transitions all end at
    /// StopTimeSecondCooldown.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoStopTimeSecondCooldown
    {
        get
        {
            if ((this._GoStopTimeSecondCooldown == null))
            {
                this._GoStopTimeSecondCooldown = new Invert.StateMachine.StateMachineTrigger(this, "GoStopTimeSecondCooldown");
            }
            return this._GoStopTimeSecondCooldown;
        }
    }
    
    /// <summary>
    /// Returns the shared GoSprint trigger. From the start state, PlayMoneyDropAmount, it pairs
    /// with a transition to Sprint; from Sprint itself no pairing for it exists.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoSprint
    {
        get
        {
            if ((this._GoSprint == null))
            {
                this._GoSprint = new Invert.StateMachine.StateMachineTrigger(this, "GoSprint");
            }
            return this._GoSprint;
        }
    }
    
    /// <summary>
    /// Returns the shared GoVanguard trigger, created once with this machine and the name
    /// "GoVanguard".
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoVanguard
    {
        get
        {
            if ((this._GoVanguard == null))
            {
                this._GoVanguard = new Invert.StateMachine.StateMachineTrigger(this, "GoVanguard");
            }
            return this._GoVanguard;
        }
    }
    
    /// <summary>
    /// Returns the shared GoCaptain trigger. Every state except Captain pairs it with a transition
    /// ending at Captain.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoCaptain
    {
        get
        {
            if ((this._GoCaptain == null))
            {
                this._GoCaptain = new Invert.StateMachine.StateMachineTrigger(this, "GoCaptain");
            }
            return this._GoCaptain;
        }
    }
    
    /// <summary>
    /// Returns the shared GoComeToUs trigger. Because ComeToUs is the last block in Compose, this
    /// trigger has already been registered on all nineteen other states by the time ComeToUs is
    /// wired.
    /// </summary>
    public virtual Invert.StateMachine.StateMachineTrigger GoComeToUs
    {
        get
        {
            if ((this._GoComeToUs == null))
            {
                this._GoComeToUs = new Invert.StateMachine.StateMachineTrigger(this, "GoComeToUs");
            }
            return this._GoComeToUs;
        }
    }
    
    /// <summary>
    /// Names PlayMoneyDropAmount as the start state by reading its lazy property rather than the
    /// field. The object returned here is therefore the same one Compose wires and adds to the
    /// list, whichever of the two reads it first. From this state every trigger except
    /// GoMoneyDropAmount has a registered pairing.
    /// </summary>
    public override Invert.StateMachine.State StartState
    {
        get
        {
            return this.PlayMoneyDropAmount;
        }
    }
    
    /// <summary>
    /// Returns the PlayStateReward state, creating it with its parameterless constructor on the
    /// first read. In one Compose call this getter is read 97 times: 78 times in its own block (two
    /// reads per transition line and per AddTrigger line, plus the owner assignment and the list
    /// append) and 19 times as a target in other blocks. All 97 reads must yield the same object.
    /// </summary>
    public virtual PlayStateReward PlayStateReward
    {
        get
        {
            if ((this._PlayStateReward == null))
            {
                this._PlayStateReward = new PlayStateReward();
            }
            return this._PlayStateReward;
        }
    }
    
    /// <summary>
    /// Returns the PlayIncreaseCritChange state, built once on first read. It is first created as
    /// the target of PlayStateReward's GoIncreaseCritChange transition, before its own block in
    /// Compose configures it.
    /// </summary>
    public virtual PlayIncreaseCritChange PlayIncreaseCritChange
    {
        get
        {
            if ((this._PlayIncreaseCritChange == null))
            {
                this._PlayIncreaseCritChange = new PlayIncreaseCritChange();
            }
            return this._PlayIncreaseCritChange;
        }
    }
    
    /// <summary>
    /// Returns the PlayIncreaseBaseHP state, built lazily and cached so the transitions made
    /// earlier in Compose and the state configured in its own block are one object.
    /// </summary>
    public virtual PlayIncreaseBaseHP PlayIncreaseBaseHP
    {
        get
        {
            if ((this._PlayIncreaseBaseHP == null))
            {
                this._PlayIncreaseBaseHP = new PlayIncreaseBaseHP();
            }
            return this._PlayIncreaseBaseHP;
        }
    }
    
    /// <summary>
    /// Returns the BombAOE state, built once on first read. The nineteen transitions that end here
    /// all hold this one reference.
    /// </summary>
    public virtual BombAOE BombAOE
    {
        get
        {
            if ((this._BombAOE == null))
            {
                this._BombAOE = new BombAOE();
            }
            return this._BombAOE;
        }
    }
    
    /// <summary>
    /// Returns the BombDamage state, created on first read and cached for the life of the machine.
    /// </summary>
    public virtual BombDamage BombDamage
    {
        get
        {
            if ((this._BombDamage == null))
            {
                this._BombDamage = new BombDamage();
            }
            return this._BombDamage;
        }
    }
    
    /// <summary>
    /// Returns the BombCooldown state. As with every state getter here, an override must return the
    /// same instance on each read.
    /// </summary>
    public virtual BombCooldown BombCooldown
    {
        get
        {
            if ((this._BombCooldown == null))
            {
                this._BombCooldown = new BombCooldown();
            }
            return this._BombCooldown;
        }
    }
    
    /// <summary>
    /// Returns the BombMiniStun state, built once with its parameterless constructor and reused
    /// afterwards.
    /// </summary>
    public virtual BombMiniStun BombMiniStun
    {
        get
        {
            if ((this._BombMiniStun == null))
            {
                this._BombMiniStun = new BombMiniStun();
            }
            return this._BombMiniStun;
        }
    }
    
    /// <summary>
    /// Returns the RocketAOE state, created lazily. It receives the owner reference only when its
    /// own block in Compose runs, even though earlier blocks already point transitions at it.
    /// </summary>
    public virtual RocketAOE RocketAOE
    {
        get
        {
            if ((this._RocketAOE == null))
            {
                this._RocketAOE = new RocketAOE();
            }
            return this._RocketAOE;
        }
    }
    
    /// <summary>
    /// Returns the RocketDamage state, built on first read and then reused.
    /// </summary>
    public virtual RocketDamage RocketDamage
    {
        get
        {
            if ((this._RocketDamage == null))
            {
                this._RocketDamage = new RocketDamage();
            }
            return this._RocketDamage;
        }
    }
    
    /// <summary>
    /// Returns the RocketCooldown state, cached after the first read.
    /// </summary>
    public virtual RocketCooldown RocketCooldown
    {
        get
        {
            if ((this._RocketCooldown == null))
            {
                this._RocketCooldown = new RocketCooldown();
            }
            return this._RocketCooldown;
        }
    }
    
    /// <summary>
    /// Returns the RocketDouble state, created lazily and shared by the nineteen transitions that
    /// target it.
    /// </summary>
    public virtual RocketDouble RocketDouble
    {
        get
        {
            if ((this._RocketDouble == null))
            {
                this._RocketDouble = new RocketDouble();
            }
            return this._RocketDouble;
        }
    }
    
    /// <summary>
    /// Returns the StopTimeFirtDuration state, built once on first read.
    /// </summary>
    public virtual StopTimeFirtDuration StopTimeFirtDuration
    {
        get
        {
            if ((this._StopTimeFirtDuration == null))
            {
                this._StopTimeFirtDuration = new StopTimeFirtDuration();
            }
            return this._StopTimeFirtDuration;
        }
    }
    
    /// <summary>
    /// Returns the StopTimeFirtCooldown state, cached after creation.
    /// </summary>
    public virtual StopTimeFirtCooldown StopTimeFirtCooldown
    {
        get
        {
            if ((this._StopTimeFirtCooldown == null))
            {
                this._StopTimeFirtCooldown = new StopTimeFirtCooldown();
            }
            return this._StopTimeFirtCooldown;
        }
    }
    
    /// <summary>
    /// Returns the StopTimeSecondDuration state, built lazily and reused.
    /// </summary>
    public virtual StopTimeSecondDuration StopTimeSecondDuration
    {
        get
        {
            if ((this._StopTimeSecondDuration == null))
            {
                this._StopTimeSecondDuration = new StopTimeSecondDuration();
            }
            return this._StopTimeSecondDuration;
        }
    }
    
    /// <summary>
    /// Returns the StopTimeSecondCooldown state, created on first read and shared from then on.
    /// </summary>
    public virtual StopTimeSecondCooldown StopTimeSecondCooldown
    {
        get
        {
            if ((this._StopTimeSecondCooldown == null))
            {
                this._StopTimeSecondCooldown = new StopTimeSecondCooldown();
            }
            return this._StopTimeSecondCooldown;
        }
    }
    
    /// <summary>
    /// Returns the PlayMoneyDropAmount state. It is read both by StartState and by Compose, and the
    /// cache guarantees those two reads see one object, so the start state is also a fully wired
    /// member of the states list.
    /// </summary>
    public virtual PlayMoneyDropAmount PlayMoneyDropAmount
    {
        get
        {
            if ((this._PlayMoneyDropAmount == null))
            {
                this._PlayMoneyDropAmount = new PlayMoneyDropAmount();
            }
            return this._PlayMoneyDropAmount;
        }
    }
    
    /// <summary>
    /// Returns the Sprint state, built on first read. It is the first of the four states whose
    /// blocks list GoMoneyDropAmount first.
    /// </summary>
    public virtual Sprint Sprint
    {
        get
        {
            if ((this._Sprint == null))
            {
                this._Sprint = new Sprint();
            }
            return this._Sprint;
        }
    }
    
    /// <summary>
    /// Returns the Vanguard state, created once and cached.
    /// </summary>
    public virtual Vanguard Vanguard
    {
        get
        {
            if ((this._Vanguard == null))
            {
                this._Vanguard = new Vanguard();
            }
            return this._Vanguard;
        }
    }
    
    /// <summary>
    /// Returns the Captain state, built lazily and shared by the transitions that target it.
    /// </summary>
    public virtual Captain Captain
    {
        get
        {
            if ((this._Captain == null))
            {
                this._Captain = new Captain();
            }
            return this._Captain;
        }
    }
    
    /// <summary>
    /// Returns the ComeToUs state, created on first read. It is the last state wired and appended
    /// in Compose.
    /// </summary>
    public virtual ComeToUs ComeToUs
    {
        get
        {
            if ((this._ComeToUs == null))
            {
                this._ComeToUs = new ComeToUs();
            }
            return this._ComeToUs;
        }
    }
    
    /// <summary>
    /// Fills the caller's list with all twenty states and gives each one its outgoing transitions.
    /// Each state gets its own block, always in the same order of steps: set StateMachine to this,
    /// assign nineteen StateTransition objects, register nineteen trigger pairings, then append the
    /// state. Adding a twenty-first state would mean one new transition and pairing in each of the
    /// twenty existing blocks, plus a new block with twenty of each: forty transitions and forty
    /// pairings in all.
    /// </summary>
    public override void Compose(System.Collections.Generic.List<State> states)
    {
        // Runs the base class's composition before any state here is wired, so anything the base
        // adds to the list lands ahead of these twenty states.
        base.Compose(states);
        // Each block begins by pointing the state at this machine, so the owner reference is in
        // place before any transition or trigger pairing is attached to it.
        this.PlayStateReward.StateMachine = this;
        // A transition is built from its name string, the source state and the target state. The
        // target is read through its lazy getter, which may create the target state here, ahead of
        // its own block. This line, for example, creates PlayIncreaseCritChange if nothing has
        // read it yet.
        this.PlayStateReward.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.PlayStateReward, this.PlayIncreaseCritChange);
        this.PlayStateReward.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.PlayStateReward, this.PlayIncreaseBaseHP);
        this.PlayStateReward.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.PlayStateReward, this.BombAOE);
        this.PlayStateReward.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.PlayStateReward, this.BombDamage);
        this.PlayStateReward.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.PlayStateReward, this.BombCooldown);
        this.PlayStateReward.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.PlayStateReward, this.BombMiniStun);
        this.PlayStateReward.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.PlayStateReward, this.RocketAOE);
        this.PlayStateReward.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.PlayStateReward, this.RocketDamage);
        this.PlayStateReward.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.PlayStateReward, this.RocketCooldown);
        this.PlayStateReward.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.PlayStateReward, this.RocketDouble);
        this.PlayStateReward.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.PlayStateReward, this.StopTimeFirtDuration);
        this.PlayStateReward.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.PlayStateReward, this.StopTimeFirtCooldown);
        this.PlayStateReward.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.PlayStateReward, this.StopTimeSecondDuration);
        this.PlayStateReward.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.PlayStateReward, this.StopTimeSecondCooldown);
        // In this block GoMoneyDropAmount appears near the end, after the StopTime transitions.
        // Its target is PlayMoneyDropAmount, the start state, so this is the route from
        // PlayStateReward back to where the machine began.
        this.PlayStateReward.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.PlayStateReward, this.PlayMoneyDropAmount);
        this.PlayStateReward.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.PlayStateReward, this.Sprint);
        this.PlayStateReward.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.PlayStateReward, this.Vanguard);
        this.PlayStateReward.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.PlayStateReward, this.Captain);
        this.PlayStateReward.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.PlayStateReward, this.ComeToUs);
        // Pairs the machine's shared trigger with this state's own transition of the same name.
        // The transition property is read back from the state right after the assignments above,
        // so those assignments must come first or AddTrigger would receive whatever the property
        // held before, possibly null.
        this.PlayStateReward.AddTrigger(this.GoIncreaseCritChange, this.PlayStateReward.GoIncreaseCritChange);
        this.PlayStateReward.AddTrigger(this.GoIncreaseBaseHP, this.PlayStateReward.GoIncreaseBaseHP);
        this.PlayStateReward.AddTrigger(this.GoBombAOE, this.PlayStateReward.GoBombAOE);
        this.PlayStateReward.AddTrigger(this.GoBombDamage, this.PlayStateReward.GoBombDamage);
        this.PlayStateReward.AddTrigger(this.GoBombCooldown, this.PlayStateReward.GoBombCooldown);
        this.PlayStateReward.AddTrigger(this.GoBombMiniStun, this.PlayStateReward.GoBombMiniStun);
        this.PlayStateReward.AddTrigger(this.GoRocketAOE, this.PlayStateReward.GoRocketAOE);
        this.PlayStateReward.AddTrigger(this.GoRocketDamage, this.PlayStateReward.GoRocketDamage);
        this.PlayStateReward.AddTrigger(this.GoRocketCooldown, this.PlayStateReward.GoRocketCooldown);
        this.PlayStateReward.AddTrigger(this.GoRocketDouble, this.PlayStateReward.GoRocketDouble);
        this.PlayStateReward.AddTrigger(this.GoStopTimeFirtDuration, this.PlayStateReward.GoStopTimeFirtDuration);
        this.PlayStateReward.AddTrigger(this.GoStopTimeFirtCooldown, this.PlayStateReward.GoStopTimeFirtCooldown);
        this.PlayStateReward.AddTrigger(this.GoStopTimeSecondDuration, this.PlayStateReward.GoStopTimeSecondDuration);
        this.PlayStateReward.AddTrigger(this.GoStopTimeSecondCooldown, this.PlayStateReward.GoStopTimeSecondCooldown);
        this.PlayStateReward.AddTrigger(this.GoMoneyDropAmount, this.PlayStateReward.GoMoneyDropAmount);
        this.PlayStateReward.AddTrigger(this.GoSprint, this.PlayStateReward.GoSprint);
        this.PlayStateReward.AddTrigger(this.GoVanguard, this.PlayStateReward.GoVanguard);
        this.PlayStateReward.AddTrigger(this.GoCaptain, this.PlayStateReward.GoCaptain);
        this.PlayStateReward.AddTrigger(this.GoComeToUs, this.PlayStateReward.GoComeToUs);
        // Appends the fully wired PlayStateReward. Because states are cached, calling Compose a
        // second time would append the same twenty objects again and replace their transition
        // objects with new ones.
        states.Add(this.PlayStateReward);
        // The PlayIncreaseCritChange block. Its nineteen transitions cover every state except
        // itself, but their order differs from the other blocks: RocketDouble and the four
        // StopTime transitions come before RocketDamage and RocketCooldown.
        this.PlayIncreaseCritChange.StateMachine = this;
        this.PlayIncreaseCritChange.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.PlayIncreaseCritChange, this.PlayStateReward);
        this.PlayIncreaseCritChange.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.PlayIncreaseCritChange, this.PlayIncreaseBaseHP);
        this.PlayIncreaseCritChange.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.PlayIncreaseCritChange, this.BombAOE);
        this.PlayIncreaseCritChange.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.PlayIncreaseCritChange, this.BombDamage);
        this.PlayIncreaseCritChange.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.PlayIncreaseCritChange, this.BombCooldown);
        this.PlayIncreaseCritChange.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.PlayIncreaseCritChange, this.BombMiniStun);
        this.PlayIncreaseCritChange.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.PlayIncreaseCritChange, this.RocketAOE);
        // RocketDouble is placed right after RocketAOE in this block only. Each assignment sets a
        // different property, so the order changes nothing about the resulting table.
        this.PlayIncreaseCritChange.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.PlayIncreaseCritChange, this.RocketDouble);
        this.PlayIncreaseCritChange.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.PlayIncreaseCritChange, this.StopTimeFirtDuration);
        this.PlayIncreaseCritChange.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.PlayIncreaseCritChange, this.StopTimeFirtCooldown);
        this.PlayIncreaseCritChange.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.PlayIncreaseCritChange, this.StopTimeSecondDuration);
        this.PlayIncreaseCritChange.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.PlayIncreaseCritChange, this.StopTimeSecondCooldown);
        // RocketDamage and RocketCooldown appear here, after the StopTime transitions. Every state
        // still ends up with exactly one transition per other state.
        this.PlayIncreaseCritChange.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.PlayIncreaseCritChange, this.RocketDamage);
        this.PlayIncreaseCritChange.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.PlayIncreaseCritChange, this.RocketCooldown);
        this.PlayIncreaseCritChange.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.PlayIncreaseCritChange, this.PlayMoneyDropAmount);
        this.PlayIncreaseCritChange.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.PlayIncreaseCritChange, this.Sprint);
        this.PlayIncreaseCritChange.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.PlayIncreaseCritChange, this.Vanguard);
        this.PlayIncreaseCritChange.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.PlayIncreaseCritChange, this.Captain);
        this.PlayIncreaseCritChange.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.PlayIncreaseCritChange, this.ComeToUs);
        // The pairings follow the same reordered sequence as the transitions above. Each line
        // pairs a distinct trigger with the transition of the same name, so the set of pairs
        // matches what every other block builds.
        this.PlayIncreaseCritChange.AddTrigger(this.GoStateReward, this.PlayIncreaseCritChange.GoStateReward);
        this.PlayIncreaseCritChange.AddTrigger(this.GoIncreaseBaseHP, this.PlayIncreaseCritChange.GoIncreaseBaseHP);
        this.PlayIncreaseCritChange.AddTrigger(this.GoBombAOE, this.PlayIncreaseCritChange.GoBombAOE);
        this.PlayIncreaseCritChange.AddTrigger(this.GoBombDamage, this.PlayIncreaseCritChange.GoBombDamage);
        this.PlayIncreaseCritChange.AddTrigger(this.GoBombCooldown, this.PlayIncreaseCritChange.GoBombCooldown);
        this.PlayIncreaseCritChange.AddTrigger(this.GoBombMiniStun, this.PlayIncreaseCritChange.GoBombMiniStun);
        this.PlayIncreaseCritChange.AddTrigger(this.GoRocketAOE, this.PlayIncreaseCritChange.GoRocketAOE);
        this.PlayIncreaseCritChange.AddTrigger(this.GoRocketDouble, this.PlayIncreaseCritChange.GoRocketDouble);
        this.PlayIncreaseCritChange.AddTrigger(this.GoStopTimeFirtDuration, this.PlayIncreaseCritChange.GoStopTimeFirtDuration);
        this.PlayIncreaseCritChange.AddTrigger(this.GoStopTimeFirtCooldown, this.PlayIncreaseCritChange.GoStopTimeFirtCooldown);
        this.PlayIncreaseCritChange.AddTrigger(this.GoStopTimeSecondDuration, this.PlayIncreaseCritChange.GoStopTimeSecondDuration);
        this.PlayIncreaseCritChange.AddTrigger(this.GoStopTimeSecondCooldown, this.PlayIncreaseCritChange.GoStopTimeSecondCooldown);
        this.PlayIncreaseCritChange.AddTrigger(this.GoRocketDamage, this.PlayIncreaseCritChange.GoRocketDamage);
        this.PlayIncreaseCritChange.AddTrigger(this.GoRocketCooldown, this.PlayIncreaseCritChange.GoRocketCooldown);
        // From PlayIncreaseCritChange, GoMoneyDropAmount pairs with the transition ending at
        // PlayMoneyDropAmount, giving a direct way back to the start state.
        this.PlayIncreaseCritChange.AddTrigger(this.GoMoneyDropAmount, this.PlayIncreaseCritChange.GoMoneyDropAmount);
        this.PlayIncreaseCritChange.AddTrigger(this.GoSprint, this.PlayIncreaseCritChange.GoSprint);
        this.PlayIncreaseCritChange.AddTrigger(this.GoVanguard, this.PlayIncreaseCritChange.GoVanguard);
        this.PlayIncreaseCritChange.AddTrigger(this.GoCaptain, this.PlayIncreaseCritChange.GoCaptain);
        this.PlayIncreaseCritChange.AddTrigger(this.GoComeToUs, this.PlayIncreaseCritChange.GoComeToUs);
        // Appends PlayIncreaseCritChange as the second entry this method adds.
        states.Add(this.PlayIncreaseCritChange);
        // The PlayIncreaseBaseHP block follows the standard order: GoStateReward and
        // GoIncreaseCritChange first, then the Bomb, Rocket and StopTime groups, then
        // GoMoneyDropAmount and the last four. Its own GoIncreaseBaseHP is the one trigger left
        // out.
        this.PlayIncreaseBaseHP.StateMachine = this;
        this.PlayIncreaseBaseHP.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.PlayIncreaseBaseHP, this.PlayStateReward);
        this.PlayIncreaseBaseHP.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.PlayIncreaseBaseHP, this.PlayIncreaseCritChange);
        this.PlayIncreaseBaseHP.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.PlayIncreaseBaseHP, this.BombAOE);
        this.PlayIncreaseBaseHP.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.PlayIncreaseBaseHP, this.BombDamage);
        this.PlayIncreaseBaseHP.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.PlayIncreaseBaseHP, this.BombCooldown);
        this.PlayIncreaseBaseHP.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.PlayIncreaseBaseHP, this.BombMiniStun);
        this.PlayIncreaseBaseHP.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.PlayIncreaseBaseHP, this.RocketAOE);
        this.PlayIncreaseBaseHP.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.PlayIncreaseBaseHP, this.RocketDamage);
        this.PlayIncreaseBaseHP.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.PlayIncreaseBaseHP, this.RocketCooldown);
        this.PlayIncreaseBaseHP.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.PlayIncreaseBaseHP, this.RocketDouble);
        this.PlayIncreaseBaseHP.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.PlayIncreaseBaseHP, this.StopTimeFirtDuration);
        this.PlayIncreaseBaseHP.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.PlayIncreaseBaseHP, this.StopTimeFirtCooldown);
        this.PlayIncreaseBaseHP.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.PlayIncreaseBaseHP, this.StopTimeSecondDuration);
        this.PlayIncreaseBaseHP.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.PlayIncreaseBaseHP, this.StopTimeSecondCooldown);
        this.PlayIncreaseBaseHP.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.PlayIncreaseBaseHP, this.PlayMoneyDropAmount);
        this.PlayIncreaseBaseHP.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.PlayIncreaseBaseHP, this.Sprint);
        this.PlayIncreaseBaseHP.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.PlayIncreaseBaseHP, this.Vanguard);
        this.PlayIncreaseBaseHP.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.PlayIncreaseBaseHP, this.Captain);
        this.PlayIncreaseBaseHP.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.PlayIncreaseBaseHP, this.ComeToUs);
        // If GoBombAOE fires while PlayIncreaseBaseHP is current, the pairing registered two lines
        // below names PlayIncreaseBaseHP.GoBombAOE, whose target is BombAOE.
        this.PlayIncreaseBaseHP.AddTrigger(this.GoStateReward, this.PlayIncreaseBaseHP.GoStateReward);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoIncreaseCritChange, this.PlayIncreaseBaseHP.GoIncreaseCritChange);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoBombAOE, this.PlayIncreaseBaseHP.GoBombAOE);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoBombDamage, this.PlayIncreaseBaseHP.GoBombDamage);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoBombCooldown, this.PlayIncreaseBaseHP.GoBombCooldown);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoBombMiniStun, this.PlayIncreaseBaseHP.GoBombMiniStun);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoRocketAOE, this.PlayIncreaseBaseHP.GoRocketAOE);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoRocketDamage, this.PlayIncreaseBaseHP.GoRocketDamage);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoRocketCooldown, this.PlayIncreaseBaseHP.GoRocketCooldown);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoRocketDouble, this.PlayIncreaseBaseHP.GoRocketDouble);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoStopTimeFirtDuration, this.PlayIncreaseBaseHP.GoStopTimeFirtDuration);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoStopTimeFirtCooldown, this.PlayIncreaseBaseHP.GoStopTimeFirtCooldown);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoStopTimeSecondDuration, this.PlayIncreaseBaseHP.GoStopTimeSecondDuration);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoStopTimeSecondCooldown, this.PlayIncreaseBaseHP.GoStopTimeSecondCooldown);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoMoneyDropAmount, this.PlayIncreaseBaseHP.GoMoneyDropAmount);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoSprint, this.PlayIncreaseBaseHP.GoSprint);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoVanguard, this.PlayIncreaseBaseHP.GoVanguard);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoCaptain, this.PlayIncreaseBaseHP.GoCaptain);
        this.PlayIncreaseBaseHP.AddTrigger(this.GoComeToUs, this.PlayIncreaseBaseHP.GoComeToUs);
        // Appends PlayIncreaseBaseHP, the third entry.
        states.Add(this.PlayIncreaseBaseHP);
        // The BombAOE block. This state already exists, created as a target while PlayStateReward
        // was wired. Setting the owner here completes an object that transitions already point at.
        this.BombAOE.StateMachine = this;
        this.BombAOE.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.BombAOE, this.PlayStateReward);
        this.BombAOE.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.BombAOE, this.PlayIncreaseCritChange);
        this.BombAOE.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.BombAOE, this.PlayIncreaseBaseHP);
        // Within the Bomb group, BombAOE skips only itself and links to BombDamage, BombCooldown
        // and BombMiniStun directly.
        this.BombAOE.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.BombAOE, this.BombDamage);
        this.BombAOE.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.BombAOE, this.BombCooldown);
        this.BombAOE.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.BombAOE, this.BombMiniStun);
        this.BombAOE.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.BombAOE, this.RocketAOE);
        this.BombAOE.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.BombAOE, this.RocketDamage);
        this.BombAOE.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.BombAOE, this.RocketCooldown);
        this.BombAOE.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.BombAOE, this.RocketDouble);
        this.BombAOE.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.BombAOE, this.StopTimeFirtDuration);
        this.BombAOE.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.BombAOE, this.StopTimeFirtCooldown);
        this.BombAOE.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.BombAOE, this.StopTimeSecondDuration);
        this.BombAOE.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.BombAOE, this.StopTimeSecondCooldown);
        this.BombAOE.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.BombAOE, this.PlayMoneyDropAmount);
        this.BombAOE.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.BombAOE, this.Sprint);
        this.BombAOE.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.BombAOE, this.Vanguard);
        this.BombAOE.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.BombAOE, this.Captain);
        this.BombAOE.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.BombAOE, this.ComeToUs);
        // Nineteen pairings, one for every trigger except GoBombAOE, each matched to the
        // transition assigned above under the same name.
        this.BombAOE.AddTrigger(this.GoStateReward, this.BombAOE.GoStateReward);
        this.BombAOE.AddTrigger(this.GoIncreaseCritChange, this.BombAOE.GoIncreaseCritChange);
        this.BombAOE.AddTrigger(this.GoIncreaseBaseHP, this.BombAOE.GoIncreaseBaseHP);
        this.BombAOE.AddTrigger(this.GoBombDamage, this.BombAOE.GoBombDamage);
        this.BombAOE.AddTrigger(this.GoBombCooldown, this.BombAOE.GoBombCooldown);
        this.BombAOE.AddTrigger(this.GoBombMiniStun, this.BombAOE.GoBombMiniStun);
        this.BombAOE.AddTrigger(this.GoRocketAOE, this.BombAOE.GoRocketAOE);
        this.BombAOE.AddTrigger(this.GoRocketDamage, this.BombAOE.GoRocketDamage);
        this.BombAOE.AddTrigger(this.GoRocketCooldown, this.BombAOE.GoRocketCooldown);
        this.BombAOE.AddTrigger(this.GoRocketDouble, this.BombAOE.GoRocketDouble);
        this.BombAOE.AddTrigger(this.GoStopTimeFirtDuration, this.BombAOE.GoStopTimeFirtDuration);
        this.BombAOE.AddTrigger(this.GoStopTimeFirtCooldown, this.BombAOE.GoStopTimeFirtCooldown);
        this.BombAOE.AddTrigger(this.GoStopTimeSecondDuration, this.BombAOE.GoStopTimeSecondDuration);
        this.BombAOE.AddTrigger(this.GoStopTimeSecondCooldown, this.BombAOE.GoStopTimeSecondCooldown);
        this.BombAOE.AddTrigger(this.GoMoneyDropAmount, this.BombAOE.GoMoneyDropAmount);
        this.BombAOE.AddTrigger(this.GoSprint, this.BombAOE.GoSprint);
        this.BombAOE.AddTrigger(this.GoVanguard, this.BombAOE.GoVanguard);
        this.BombAOE.AddTrigger(this.GoCaptain, this.BombAOE.GoCaptain);
        this.BombAOE.AddTrigger(this.GoComeToUs, this.BombAOE.GoComeToUs);
        // Appends BombAOE, the fourth entry.
        states.Add(this.BombAOE);
        // The BombDamage block leaves out GoBombDamage and otherwise matches the standard layout,
        // so any other trigger leads from here straight to its named state.
        this.BombDamage.StateMachine = this;
        this.BombDamage.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.BombDamage, this.PlayStateReward);
        this.BombDamage.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.BombDamage, this.PlayIncreaseCritChange);
        this.BombDamage.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.BombDamage, this.PlayIncreaseBaseHP);
        this.BombDamage.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.BombDamage, this.BombAOE);
        this.BombDamage.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.BombDamage, this.BombCooldown);
        this.BombDamage.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.BombDamage, this.BombMiniStun);
        this.BombDamage.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.BombDamage, this.RocketAOE);
        this.BombDamage.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.BombDamage, this.RocketDamage);
        this.BombDamage.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.BombDamage, this.RocketCooldown);
        this.BombDamage.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.BombDamage, this.RocketDouble);
        this.BombDamage.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.BombDamage, this.StopTimeFirtDuration);
        this.BombDamage.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.BombDamage, this.StopTimeFirtCooldown);
        this.BombDamage.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.BombDamage, this.StopTimeSecondDuration);
        this.BombDamage.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.BombDamage, this.StopTimeSecondCooldown);
        this.BombDamage.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.BombDamage, this.PlayMoneyDropAmount);
        this.BombDamage.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.BombDamage, this.Sprint);
        this.BombDamage.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.BombDamage, this.Vanguard);
        this.BombDamage.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.BombDamage, this.Captain);
        this.BombDamage.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.BombDamage, this.ComeToUs);
        // As an example, GoRocketCooldown fired while BombDamage is current pairs with
        // BombDamage.GoRocketCooldown and ends at RocketCooldown.
        this.BombDamage.AddTrigger(this.GoStateReward, this.BombDamage.GoStateReward);
        this.BombDamage.AddTrigger(this.GoIncreaseCritChange, this.BombDamage.GoIncreaseCritChange);
        this.BombDamage.AddTrigger(this.GoIncreaseBaseHP, this.BombDamage.GoIncreaseBaseHP);
        this.BombDamage.AddTrigger(this.GoBombAOE, this.BombDamage.GoBombAOE);
        this.BombDamage.AddTrigger(this.GoBombCooldown, this.BombDamage.GoBombCooldown);
        this.BombDamage.AddTrigger(this.GoBombMiniStun, this.BombDamage.GoBombMiniStun);
        this.BombDamage.AddTrigger(this.GoRocketAOE, this.BombDamage.GoRocketAOE);
        this.BombDamage.AddTrigger(this.GoRocketDamage, this.BombDamage.GoRocketDamage);
        this.BombDamage.AddTrigger(this.GoRocketCooldown, this.BombDamage.GoRocketCooldown);
        this.BombDamage.AddTrigger(this.GoRocketDouble, this.BombDamage.GoRocketDouble);
        this.BombDamage.AddTrigger(this.GoStopTimeFirtDuration, this.BombDamage.GoStopTimeFirtDuration);
        this.BombDamage.AddTrigger(this.GoStopTimeFirtCooldown, this.BombDamage.GoStopTimeFirtCooldown);
        this.BombDamage.AddTrigger(this.GoStopTimeSecondDuration, this.BombDamage.GoStopTimeSecondDuration);
        this.BombDamage.AddTrigger(this.GoStopTimeSecondCooldown, this.BombDamage.GoStopTimeSecondCooldown);
        this.BombDamage.AddTrigger(this.GoMoneyDropAmount, this.BombDamage.GoMoneyDropAmount);
        this.BombDamage.AddTrigger(this.GoSprint, this.BombDamage.GoSprint);
        this.BombDamage.AddTrigger(this.GoVanguard, this.BombDamage.GoVanguard);
        this.BombDamage.AddTrigger(this.GoCaptain, this.BombDamage.GoCaptain);
        this.BombDamage.AddTrigger(this.GoComeToUs, this.BombDamage.GoComeToUs);
        // Appends BombDamage, the fifth entry.
        states.Add(this.BombDamage);
        // The BombCooldown block omits GoBombCooldown. Its nineteen transitions include the three
        // other Bomb states and all of the others.
        this.BombCooldown.StateMachine = this;
        this.BombCooldown.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.BombCooldown, this.PlayStateReward);
        this.BombCooldown.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.BombCooldown, this.PlayIncreaseCritChange);
        this.BombCooldown.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.BombCooldown, this.PlayIncreaseBaseHP);
        this.BombCooldown.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.BombCooldown, this.BombAOE);
        this.BombCooldown.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.BombCooldown, this.BombDamage);
        this.BombCooldown.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.BombCooldown, this.BombMiniStun);
        this.BombCooldown.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.BombCooldown, this.RocketAOE);
        this.BombCooldown.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.BombCooldown, this.RocketDamage);
        this.BombCooldown.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.BombCooldown, this.RocketCooldown);
        this.BombCooldown.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.BombCooldown, this.RocketDouble);
        this.BombCooldown.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.BombCooldown, this.StopTimeFirtDuration);
        this.BombCooldown.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.BombCooldown, this.StopTimeFirtCooldown);
        this.BombCooldown.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.BombCooldown, this.StopTimeSecondDuration);
        this.BombCooldown.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.BombCooldown, this.StopTimeSecondCooldown);
        this.BombCooldown.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.BombCooldown, this.PlayMoneyDropAmount);
        this.BombCooldown.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.BombCooldown, this.Sprint);
        this.BombCooldown.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.BombCooldown, this.Vanguard);
        this.BombCooldown.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.BombCooldown, this.Captain);
        this.BombCooldown.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.BombCooldown, this.ComeToUs);
        // Nineteen pairings that mirror the transitions above one for one. A transition assigned
        // above without a pairing here would never be reached through the shared trigger.
        this.BombCooldown.AddTrigger(this.GoStateReward, this.BombCooldown.GoStateReward);
        this.BombCooldown.AddTrigger(this.GoIncreaseCritChange, this.BombCooldown.GoIncreaseCritChange);
        this.BombCooldown.AddTrigger(this.GoIncreaseBaseHP, this.BombCooldown.GoIncreaseBaseHP);
        this.BombCooldown.AddTrigger(this.GoBombAOE, this.BombCooldown.GoBombAOE);
        this.BombCooldown.AddTrigger(this.GoBombDamage, this.BombCooldown.GoBombDamage);
        this.BombCooldown.AddTrigger(this.GoBombMiniStun, this.BombCooldown.GoBombMiniStun);
        this.BombCooldown.AddTrigger(this.GoRocketAOE, this.BombCooldown.GoRocketAOE);
        this.BombCooldown.AddTrigger(this.GoRocketDamage, this.BombCooldown.GoRocketDamage);
        this.BombCooldown.AddTrigger(this.GoRocketCooldown, this.BombCooldown.GoRocketCooldown);
        this.BombCooldown.AddTrigger(this.GoRocketDouble, this.BombCooldown.GoRocketDouble);
        this.BombCooldown.AddTrigger(this.GoStopTimeFirtDuration, this.BombCooldown.GoStopTimeFirtDuration);
        this.BombCooldown.AddTrigger(this.GoStopTimeFirtCooldown, this.BombCooldown.GoStopTimeFirtCooldown);
        this.BombCooldown.AddTrigger(this.GoStopTimeSecondDuration, this.BombCooldown.GoStopTimeSecondDuration);
        this.BombCooldown.AddTrigger(this.GoStopTimeSecondCooldown, this.BombCooldown.GoStopTimeSecondCooldown);
        this.BombCooldown.AddTrigger(this.GoMoneyDropAmount, this.BombCooldown.GoMoneyDropAmount);
        this.BombCooldown.AddTrigger(this.GoSprint, this.BombCooldown.GoSprint);
        this.BombCooldown.AddTrigger(this.GoVanguard, this.BombCooldown.GoVanguard);
        this.BombCooldown.AddTrigger(this.GoCaptain, this.BombCooldown.GoCaptain);
        this.BombCooldown.AddTrigger(this.GoComeToUs, this.BombCooldown.GoComeToUs);
        // Appends BombCooldown, the sixth entry.
        states.Add(this.BombCooldown);
        // The BombMiniStun block, the last of the Bomb group. It leaves out GoBombMiniStun and
        // links to BombAOE, BombDamage and BombCooldown like any other state.
        this.BombMiniStun.StateMachine = this;
        this.BombMiniStun.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.BombMiniStun, this.PlayStateReward);
        this.BombMiniStun.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.BombMiniStun, this.PlayIncreaseCritChange);
        this.BombMiniStun.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.BombMiniStun, this.PlayIncreaseBaseHP);
        this.BombMiniStun.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.BombMiniStun, this.BombAOE);
        this.BombMiniStun.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.BombMiniStun, this.BombDamage);
        this.BombMiniStun.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.BombMiniStun, this.BombCooldown);
        this.BombMiniStun.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.BombMiniStun, this.RocketAOE);
        this.BombMiniStun.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.BombMiniStun, this.RocketDamage);
        this.BombMiniStun.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.BombMiniStun, this.RocketCooldown);
        this.BombMiniStun.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.BombMiniStun, this.RocketDouble);
        this.BombMiniStun.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.BombMiniStun, this.StopTimeFirtDuration);
        this.BombMiniStun.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.BombMiniStun, this.StopTimeFirtCooldown);
        this.BombMiniStun.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.BombMiniStun, this.StopTimeSecondDuration);
        this.BombMiniStun.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.BombMiniStun, this.StopTimeSecondCooldown);
        this.BombMiniStun.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.BombMiniStun, this.PlayMoneyDropAmount);
        this.BombMiniStun.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.BombMiniStun, this.Sprint);
        this.BombMiniStun.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.BombMiniStun, this.Vanguard);
        this.BombMiniStun.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.BombMiniStun, this.Captain);
        this.BombMiniStun.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.BombMiniStun, this.ComeToUs);
        // From BombMiniStun, GoStateReward pairs with BombMiniStun.GoStateReward, whose target is
        // PlayStateReward.
        this.BombMiniStun.AddTrigger(this.GoStateReward, this.BombMiniStun.GoStateReward);
        this.BombMiniStun.AddTrigger(this.GoIncreaseCritChange, this.BombMiniStun.GoIncreaseCritChange);
        this.BombMiniStun.AddTrigger(this.GoIncreaseBaseHP, this.BombMiniStun.GoIncreaseBaseHP);
        this.BombMiniStun.AddTrigger(this.GoBombAOE, this.BombMiniStun.GoBombAOE);
        this.BombMiniStun.AddTrigger(this.GoBombDamage, this.BombMiniStun.GoBombDamage);
        this.BombMiniStun.AddTrigger(this.GoBombCooldown, this.BombMiniStun.GoBombCooldown);
        this.BombMiniStun.AddTrigger(this.GoRocketAOE, this.BombMiniStun.GoRocketAOE);
        this.BombMiniStun.AddTrigger(this.GoRocketDamage, this.BombMiniStun.GoRocketDamage);
        this.BombMiniStun.AddTrigger(this.GoRocketCooldown, this.BombMiniStun.GoRocketCooldown);
        this.BombMiniStun.AddTrigger(this.GoRocketDouble, this.BombMiniStun.GoRocketDouble);
        this.BombMiniStun.AddTrigger(this.GoStopTimeFirtDuration, this.BombMiniStun.GoStopTimeFirtDuration);
        this.BombMiniStun.AddTrigger(this.GoStopTimeFirtCooldown, this.BombMiniStun.GoStopTimeFirtCooldown);
        this.BombMiniStun.AddTrigger(this.GoStopTimeSecondDuration, this.BombMiniStun.GoStopTimeSecondDuration);
        this.BombMiniStun.AddTrigger(this.GoStopTimeSecondCooldown, this.BombMiniStun.GoStopTimeSecondCooldown);
        this.BombMiniStun.AddTrigger(this.GoMoneyDropAmount, this.BombMiniStun.GoMoneyDropAmount);
        this.BombMiniStun.AddTrigger(this.GoSprint, this.BombMiniStun.GoSprint);
        this.BombMiniStun.AddTrigger(this.GoVanguard, this.BombMiniStun.GoVanguard);
        this.BombMiniStun.AddTrigger(this.GoCaptain, this.BombMiniStun.GoCaptain);
        this.BombMiniStun.AddTrigger(this.GoComeToUs, this.BombMiniStun.GoComeToUs);
        // Appends BombMiniStun, the seventh entry.
        states.Add(this.BombMiniStun);
        // The RocketAOE block, the first of the Rocket group. All four Bomb transitions are
        // present, and only GoRocketAOE is left out.
        this.RocketAOE.StateMachine = this;
        this.RocketAOE.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.RocketAOE, this.PlayStateReward);
        this.RocketAOE.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.RocketAOE, this.PlayIncreaseCritChange);
        this.RocketAOE.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.RocketAOE, this.PlayIncreaseBaseHP);
        this.RocketAOE.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.RocketAOE, this.BombAOE);
        this.RocketAOE.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.RocketAOE, this.BombDamage);
        this.RocketAOE.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.RocketAOE, this.BombCooldown);
        this.RocketAOE.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.RocketAOE, this.BombMiniStun);
        this.RocketAOE.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.RocketAOE, this.RocketDamage);
        this.RocketAOE.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.RocketAOE, this.RocketCooldown);
        this.RocketAOE.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.RocketAOE, this.RocketDouble);
        this.RocketAOE.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.RocketAOE, this.StopTimeFirtDuration);
        this.RocketAOE.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.RocketAOE, this.StopTimeFirtCooldown);
        this.RocketAOE.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.RocketAOE, this.StopTimeSecondDuration);
        this.RocketAOE.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.RocketAOE, this.StopTimeSecondCooldown);
        this.RocketAOE.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.RocketAOE, this.PlayMoneyDropAmount);
        this.RocketAOE.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.RocketAOE, this.Sprint);
        this.RocketAOE.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.RocketAOE, this.Vanguard);
        this.RocketAOE.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.RocketAOE, this.Captain);
        this.RocketAOE.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.RocketAOE, this.ComeToUs);
        // Nineteen pairings, from GoStateReward through GoComeToUs, with GoRocketAOE skipped.
        this.RocketAOE.AddTrigger(this.GoStateReward, this.RocketAOE.GoStateReward);
        this.RocketAOE.AddTrigger(this.GoIncreaseCritChange, this.RocketAOE.GoIncreaseCritChange);
        this.RocketAOE.AddTrigger(this.GoIncreaseBaseHP, this.RocketAOE.GoIncreaseBaseHP);
        this.RocketAOE.AddTrigger(this.GoBombAOE, this.RocketAOE.GoBombAOE);
        this.RocketAOE.AddTrigger(this.GoBombDamage, this.RocketAOE.GoBombDamage);
        this.RocketAOE.AddTrigger(this.GoBombCooldown, this.RocketAOE.GoBombCooldown);
        this.RocketAOE.AddTrigger(this.GoBombMiniStun, this.RocketAOE.GoBombMiniStun);
        this.RocketAOE.AddTrigger(this.GoRocketDamage, this.RocketAOE.GoRocketDamage);
        this.RocketAOE.AddTrigger(this.GoRocketCooldown, this.RocketAOE.GoRocketCooldown);
        this.RocketAOE.AddTrigger(this.GoRocketDouble, this.RocketAOE.GoRocketDouble);
        this.RocketAOE.AddTrigger(this.GoStopTimeFirtDuration, this.RocketAOE.GoStopTimeFirtDuration);
        this.RocketAOE.AddTrigger(this.GoStopTimeFirtCooldown, this.RocketAOE.GoStopTimeFirtCooldown);
        this.RocketAOE.AddTrigger(this.GoStopTimeSecondDuration, this.RocketAOE.GoStopTimeSecondDuration);
        this.RocketAOE.AddTrigger(this.GoStopTimeSecondCooldown, this.RocketAOE.GoStopTimeSecondCooldown);
        this.RocketAOE.AddTrigger(this.GoMoneyDropAmount, this.RocketAOE.GoMoneyDropAmount);
        this.RocketAOE.AddTrigger(this.GoSprint, this.RocketAOE.GoSprint);
        this.RocketAOE.AddTrigger(this.GoVanguard, this.RocketAOE.GoVanguard);
        this.RocketAOE.AddTrigger(this.GoCaptain, this.RocketAOE.GoCaptain);
        this.RocketAOE.AddTrigger(this.GoComeToUs, this.RocketAOE.GoComeToUs);
        // Appends RocketAOE, the eighth entry.
        states.Add(this.RocketAOE);
        // The RocketDamage block leaves out GoRocketDamage and keeps transitions to RocketAOE,
        // RocketCooldown and RocketDouble.
        this.RocketDamage.StateMachine = this;
        this.RocketDamage.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.RocketDamage, this.PlayStateReward);
        this.RocketDamage.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.RocketDamage, this.PlayIncreaseCritChange);
        this.RocketDamage.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.RocketDamage, this.PlayIncreaseBaseHP);
        this.RocketDamage.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.RocketDamage, this.BombAOE);
        this.RocketDamage.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.RocketDamage, this.BombDamage);
        this.RocketDamage.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.RocketDamage, this.BombCooldown);
        this.RocketDamage.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.RocketDamage, this.BombMiniStun);
        this.RocketDamage.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.RocketDamage, this.RocketAOE);
        this.RocketDamage.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.RocketDamage, this.RocketCooldown);
        this.RocketDamage.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.RocketDamage, this.RocketDouble);
        this.RocketDamage.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.RocketDamage, this.StopTimeFirtDuration);
        this.RocketDamage.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.RocketDamage, this.StopTimeFirtCooldown);
        this.RocketDamage.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.RocketDamage, this.StopTimeSecondDuration);
        this.RocketDamage.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.RocketDamage, this.StopTimeSecondCooldown);
        this.RocketDamage.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.RocketDamage, this.PlayMoneyDropAmount);
        this.RocketDamage.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.RocketDamage, this.Sprint);
        this.RocketDamage.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.RocketDamage, this.Vanguard);
        this.RocketDamage.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.RocketDamage, this.Captain);
        this.RocketDamage.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.RocketDamage, this.ComeToUs);
        // From RocketDamage, GoRocketAOE pairs with RocketDamage.GoRocketAOE and ends at
        // RocketAOE, so moving between Rocket states takes one trigger.
        this.RocketDamage.AddTrigger(this.GoStateReward, this.RocketDamage.GoStateReward);
        this.RocketDamage.AddTrigger(this.GoIncreaseCritChange, this.RocketDamage.GoIncreaseCritChange);
        this.RocketDamage.AddTrigger(this.GoIncreaseBaseHP, this.RocketDamage.GoIncreaseBaseHP);
        this.RocketDamage.AddTrigger(this.GoBombAOE, this.RocketDamage.GoBombAOE);
        this.RocketDamage.AddTrigger(this.GoBombDamage, this.RocketDamage.GoBombDamage);
        this.RocketDamage.AddTrigger(this.GoBombCooldown, this.RocketDamage.GoBombCooldown);
        this.RocketDamage.AddTrigger(this.GoBombMiniStun, this.RocketDamage.GoBombMiniStun);
        this.RocketDamage.AddTrigger(this.GoRocketAOE, this.RocketDamage.GoRocketAOE);
        this.RocketDamage.AddTrigger(this.GoRocketCooldown, this.RocketDamage.GoRocketCooldown);
        this.RocketDamage.AddTrigger(this.GoRocketDouble, this.RocketDamage.GoRocketDouble);
        this.RocketDamage.AddTrigger(this.GoStopTimeFirtDuration, this.RocketDamage.GoStopTimeFirtDuration);
        this.RocketDamage.AddTrigger(this.GoStopTimeFirtCooldown, this.RocketDamage.GoStopTimeFirtCooldown);
        this.RocketDamage.AddTrigger(this.GoStopTimeSecondDuration, this.RocketDamage.GoStopTimeSecondDuration);
        this.RocketDamage.AddTrigger(this.GoStopTimeSecondCooldown, this.RocketDamage.GoStopTimeSecondCooldown);
        this.RocketDamage.AddTrigger(this.GoMoneyDropAmount, this.RocketDamage.GoMoneyDropAmount);
        this.RocketDamage.AddTrigger(this.GoSprint, this.RocketDamage.GoSprint);
        this.RocketDamage.AddTrigger(this.GoVanguard, this.RocketDamage.GoVanguard);
        this.RocketDamage.AddTrigger(this.GoCaptain, this.RocketDamage.GoCaptain);
        this.RocketDamage.AddTrigger(this.GoComeToUs, this.RocketDamage.GoComeToUs);
        // Appends RocketDamage, the ninth entry.
        states.Add(this.RocketDamage);
        // The RocketCooldown block omits GoRocketCooldown. The other three Rocket states are
        // reached directly.
        this.RocketCooldown.StateMachine = this;
        this.RocketCooldown.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.RocketCooldown, this.PlayStateReward);
        this.RocketCooldown.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.RocketCooldown, this.PlayIncreaseCritChange);
        this.RocketCooldown.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.RocketCooldown, this.PlayIncreaseBaseHP);
        this.RocketCooldown.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.RocketCooldown, this.BombAOE);
        this.RocketCooldown.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.RocketCooldown, this.BombDamage);
        this.RocketCooldown.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.RocketCooldown, this.BombCooldown);
        this.RocketCooldown.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.RocketCooldown, this.BombMiniStun);
        this.RocketCooldown.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.RocketCooldown, this.RocketAOE);
        this.RocketCooldown.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.RocketCooldown, this.RocketDamage);
        this.RocketCooldown.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.RocketCooldown, this.RocketDouble);
        this.RocketCooldown.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.RocketCooldown, this.StopTimeFirtDuration);
        this.RocketCooldown.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.RocketCooldown, this.StopTimeFirtCooldown);
        this.RocketCooldown.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.RocketCooldown, this.StopTimeSecondDuration);
        this.RocketCooldown.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.RocketCooldown, this.StopTimeSecondCooldown);
        this.RocketCooldown.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.RocketCooldown, this.PlayMoneyDropAmount);
        this.RocketCooldown.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.RocketCooldown, this.Sprint);
        this.RocketCooldown.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.RocketCooldown, this.Vanguard);
        this.RocketCooldown.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.RocketCooldown, this.Captain);
        this.RocketCooldown.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.RocketCooldown, this.ComeToUs);
        // As an example, GoRocketDouble fired while RocketCooldown is current pairs with
        // RocketCooldown.GoRocketDouble, whose target is RocketDouble.
        this.RocketCooldown.AddTrigger(this.GoStateReward, this.RocketCooldown.GoStateReward);
        this.RocketCooldown.AddTrigger(this.GoIncreaseCritChange, this.RocketCooldown.GoIncreaseCritChange);
        this.RocketCooldown.AddTrigger(this.GoIncreaseBaseHP, this.RocketCooldown.GoIncreaseBaseHP);
        this.RocketCooldown.AddTrigger(this.GoBombAOE, this.RocketCooldown.GoBombAOE);
        this.RocketCooldown.AddTrigger(this.GoBombDamage, this.RocketCooldown.GoBombDamage);
        this.RocketCooldown.AddTrigger(this.GoBombCooldown, this.RocketCooldown.GoBombCooldown);
        this.RocketCooldown.AddTrigger(this.GoBombMiniStun, this.RocketCooldown.GoBombMiniStun);
        this.RocketCooldown.AddTrigger(this.GoRocketAOE, this.RocketCooldown.GoRocketAOE);
        this.RocketCooldown.AddTrigger(this.GoRocketDamage, this.RocketCooldown.GoRocketDamage);
        this.RocketCooldown.AddTrigger(this.GoRocketDouble, this.RocketCooldown.GoRocketDouble);
        this.RocketCooldown.AddTrigger(this.GoStopTimeFirtDuration, this.RocketCooldown.GoStopTimeFirtDuration);
        this.RocketCooldown.AddTrigger(this.GoStopTimeFirtCooldown, this.RocketCooldown.GoStopTimeFirtCooldown);
        this.RocketCooldown.AddTrigger(this.GoStopTimeSecondDuration, this.RocketCooldown.GoStopTimeSecondDuration);
        this.RocketCooldown.AddTrigger(this.GoStopTimeSecondCooldown, this.RocketCooldown.GoStopTimeSecondCooldown);
        this.RocketCooldown.AddTrigger(this.GoMoneyDropAmount, this.RocketCooldown.GoMoneyDropAmount);
        this.RocketCooldown.AddTrigger(this.GoSprint, this.RocketCooldown.GoSprint);
        this.RocketCooldown.AddTrigger(this.GoVanguard, this.RocketCooldown.GoVanguard);
        this.RocketCooldown.AddTrigger(this.GoCaptain, this.RocketCooldown.GoCaptain);
        this.RocketCooldown.AddTrigger(this.GoComeToUs, this.RocketCooldown.GoComeToUs);
        // Appends RocketCooldown, the tenth entry.
        states.Add(this.RocketCooldown);
        // The RocketDouble block, the last of the Rocket group, leaves out GoRocketDouble and
        // otherwise follows the standard layout.
        this.RocketDouble.StateMachine = this;
        this.RocketDouble.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.RocketDouble, this.PlayStateReward);
        this.RocketDouble.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.RocketDouble, this.PlayIncreaseCritChange);
        this.RocketDouble.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.RocketDouble, this.PlayIncreaseBaseHP);
        this.RocketDouble.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.RocketDouble, this.BombAOE);
        this.RocketDouble.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.RocketDouble, this.BombDamage);
        this.RocketDouble.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.RocketDouble, this.BombCooldown);
        this.RocketDouble.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.RocketDouble, this.BombMiniStun);
        this.RocketDouble.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.RocketDouble, this.RocketAOE);
        this.RocketDouble.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.RocketDouble, this.RocketDamage);
        this.RocketDouble.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.RocketDouble, this.RocketCooldown);
        this.RocketDouble.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.RocketDouble, this.StopTimeFirtDuration);
        this.RocketDouble.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.RocketDouble, this.StopTimeFirtCooldown);
        this.RocketDouble.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.RocketDouble, this.StopTimeSecondDuration);
        this.RocketDouble.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.RocketDouble, this.StopTimeSecondCooldown);
        this.RocketDouble.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.RocketDouble, this.PlayMoneyDropAmount);
        this.RocketDouble.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.RocketDouble, this.Sprint);
        this.RocketDouble.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.RocketDouble, this.Vanguard);
        this.RocketDouble.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.RocketDouble, this.Captain);
        this.RocketDouble.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.RocketDouble, this.ComeToUs);
        // Nineteen pairings, one per transition above, covering GoStateReward through GoComeToUs
        // except GoRocketDouble.
        this.RocketDouble.AddTrigger(this.GoStateReward, this.RocketDouble.GoStateReward);
        this.RocketDouble.AddTrigger(this.GoIncreaseCritChange, this.RocketDouble.GoIncreaseCritChange);
        this.RocketDouble.AddTrigger(this.GoIncreaseBaseHP, this.RocketDouble.GoIncreaseBaseHP);
        this.RocketDouble.AddTrigger(this.GoBombAOE, this.RocketDouble.GoBombAOE);
        this.RocketDouble.AddTrigger(this.GoBombDamage, this.RocketDouble.GoBombDamage);
        this.RocketDouble.AddTrigger(this.GoBombCooldown, this.RocketDouble.GoBombCooldown);
        this.RocketDouble.AddTrigger(this.GoBombMiniStun, this.RocketDouble.GoBombMiniStun);
        this.RocketDouble.AddTrigger(this.GoRocketAOE, this.RocketDouble.GoRocketAOE);
        this.RocketDouble.AddTrigger(this.GoRocketDamage, this.RocketDouble.GoRocketDamage);
        this.RocketDouble.AddTrigger(this.GoRocketCooldown, this.RocketDouble.GoRocketCooldown);
        this.RocketDouble.AddTrigger(this.GoStopTimeFirtDuration, this.RocketDouble.GoStopTimeFirtDuration);
        this.RocketDouble.AddTrigger(this.GoStopTimeFirtCooldown, this.RocketDouble.GoStopTimeFirtCooldown);
        this.RocketDouble.AddTrigger(this.GoStopTimeSecondDuration, this.RocketDouble.GoStopTimeSecondDuration);
        this.RocketDouble.AddTrigger(this.GoStopTimeSecondCooldown, this.RocketDouble.GoStopTimeSecondCooldown);
        this.RocketDouble.AddTrigger(this.GoMoneyDropAmount, this.RocketDouble.GoMoneyDropAmount);
        this.RocketDouble.AddTrigger(this.GoSprint, this.RocketDouble.GoSprint);
        this.RocketDouble.AddTrigger(this.GoVanguard, this.RocketDouble.GoVanguard);
        this.RocketDouble.AddTrigger(this.GoCaptain, this.RocketDouble.GoCaptain);
        this.RocketDouble.AddTrigger(this.GoComeToUs, this.RocketDouble.GoComeToUs);
        // Appends RocketDouble, the eleventh entry.
        states.Add(this.RocketDouble);
        // The StopTimeFirtDuration block omits GoStopTimeFirtDuration. Its transitions link to the
        // other three StopTime states, StopTimeFirtCooldown, StopTimeSecondDuration and
        // StopTimeSecondCooldown, as well as all the rest.
        this.StopTimeFirtDuration.StateMachine = this;
        this.StopTimeFirtDuration.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.StopTimeFirtDuration, this.PlayStateReward);
        this.StopTimeFirtDuration.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.StopTimeFirtDuration, this.PlayIncreaseCritChange);
        this.StopTimeFirtDuration.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.StopTimeFirtDuration, this.PlayIncreaseBaseHP);
        this.StopTimeFirtDuration.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.StopTimeFirtDuration, this.BombAOE);
        this.StopTimeFirtDuration.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.StopTimeFirtDuration, this.BombDamage);
        this.StopTimeFirtDuration.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.StopTimeFirtDuration, this.BombCooldown);
        this.StopTimeFirtDuration.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.StopTimeFirtDuration, this.BombMiniStun);
        this.StopTimeFirtDuration.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.StopTimeFirtDuration, this.RocketAOE);
        this.StopTimeFirtDuration.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.StopTimeFirtDuration, this.RocketDamage);
        this.StopTimeFirtDuration.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.StopTimeFirtDuration, this.RocketCooldown);
        this.StopTimeFirtDuration.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.StopTimeFirtDuration, this.RocketDouble);
        this.StopTimeFirtDuration.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.StopTimeFirtDuration, this.StopTimeFirtCooldown);
        this.StopTimeFirtDuration.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.StopTimeFirtDuration, this.StopTimeSecondDuration);
        this.StopTimeFirtDuration.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.StopTimeFirtDuration, this.StopTimeSecondCooldown);
        this.StopTimeFirtDuration.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.StopTimeFirtDuration, this.PlayMoneyDropAmount);
        this.StopTimeFirtDuration.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.StopTimeFirtDuration, this.Sprint);
        this.StopTimeFirtDuration.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.StopTimeFirtDuration, this.Vanguard);
        this.StopTimeFirtDuration.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.StopTimeFirtDuration, this.Captain);
        this.StopTimeFirtDuration.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.StopTimeFirtDuration, this.ComeToUs);
        // From StopTimeFirtDuration, GoStopTimeFirtCooldown pairs with
        // StopTimeFirtDuration.GoStopTimeFirtCooldown and ends at StopTimeFirtCooldown.
        this.StopTimeFirtDuration.AddTrigger(this.GoStateReward, this.StopTimeFirtDuration.GoStateReward);
        this.StopTimeFirtDuration.AddTrigger(this.GoIncreaseCritChange, this.StopTimeFirtDuration.GoIncreaseCritChange);
        this.StopTimeFirtDuration.AddTrigger(this.GoIncreaseBaseHP, this.StopTimeFirtDuration.GoIncreaseBaseHP);
        this.StopTimeFirtDuration.AddTrigger(this.GoBombAOE, this.StopTimeFirtDuration.GoBombAOE);
        this.StopTimeFirtDuration.AddTrigger(this.GoBombDamage, this.StopTimeFirtDuration.GoBombDamage);
        this.StopTimeFirtDuration.AddTrigger(this.GoBombCooldown, this.StopTimeFirtDuration.GoBombCooldown);
        this.StopTimeFirtDuration.AddTrigger(this.GoBombMiniStun, this.StopTimeFirtDuration.GoBombMiniStun);
        this.StopTimeFirtDuration.AddTrigger(this.GoRocketAOE, this.StopTimeFirtDuration.GoRocketAOE);
        this.StopTimeFirtDuration.AddTrigger(this.GoRocketDamage, this.StopTimeFirtDuration.GoRocketDamage);
        this.StopTimeFirtDuration.AddTrigger(this.GoRocketCooldown, this.StopTimeFirtDuration.GoRocketCooldown);
        this.StopTimeFirtDuration.AddTrigger(this.GoRocketDouble, this.StopTimeFirtDuration.GoRocketDouble);
        this.StopTimeFirtDuration.AddTrigger(this.GoStopTimeFirtCooldown, this.StopTimeFirtDuration.GoStopTimeFirtCooldown);
        this.StopTimeFirtDuration.AddTrigger(this.GoStopTimeSecondDuration, this.StopTimeFirtDuration.GoStopTimeSecondDuration);
        this.StopTimeFirtDuration.AddTrigger(this.GoStopTimeSecondCooldown, this.StopTimeFirtDuration.GoStopTimeSecondCooldown);
        this.StopTimeFirtDuration.AddTrigger(this.GoMoneyDropAmount, this.StopTimeFirtDuration.GoMoneyDropAmount);
        this.StopTimeFirtDuration.AddTrigger(this.GoSprint, this.StopTimeFirtDuration.GoSprint);
        this.StopTimeFirtDuration.AddTrigger(this.GoVanguard, this.StopTimeFirtDuration.GoVanguard);
        this.StopTimeFirtDuration.AddTrigger(this.GoCaptain, this.StopTimeFirtDuration.GoCaptain);
        this.StopTimeFirtDuration.AddTrigger(this.GoComeToUs, this.StopTimeFirtDuration.GoComeToUs);
        // Appends StopTimeFirtDuration, the twelfth entry.
        states.Add(this.StopTimeFirtDuration);
        // The StopTimeFirtCooldown block leaves out GoStopTimeFirtCooldown and can reach
        // StopTimeFirtDuration in one step.
        this.StopTimeFirtCooldown.StateMachine = this;
        this.StopTimeFirtCooldown.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.StopTimeFirtCooldown, this.PlayStateReward);
        this.StopTimeFirtCooldown.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.StopTimeFirtCooldown, this.PlayIncreaseCritChange);
        this.StopTimeFirtCooldown.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.StopTimeFirtCooldown, this.PlayIncreaseBaseHP);
        this.StopTimeFirtCooldown.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.StopTimeFirtCooldown, this.BombAOE);
        this.StopTimeFirtCooldown.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.StopTimeFirtCooldown, this.BombDamage);
        this.StopTimeFirtCooldown.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.StopTimeFirtCooldown, this.BombCooldown);
        this.StopTimeFirtCooldown.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.StopTimeFirtCooldown, this.BombMiniStun);
        this.StopTimeFirtCooldown.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.StopTimeFirtCooldown, this.RocketAOE);
        this.StopTimeFirtCooldown.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.StopTimeFirtCooldown, this.RocketDamage);
        this.StopTimeFirtCooldown.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.StopTimeFirtCooldown, this.RocketCooldown);
        this.StopTimeFirtCooldown.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.StopTimeFirtCooldown, this.RocketDouble);
        this.StopTimeFirtCooldown.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.StopTimeFirtCooldown, this.StopTimeFirtDuration);
        this.StopTimeFirtCooldown.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.StopTimeFirtCooldown, this.StopTimeSecondDuration);
        this.StopTimeFirtCooldown.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.StopTimeFirtCooldown, this.StopTimeSecondCooldown);
        this.StopTimeFirtCooldown.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.StopTimeFirtCooldown, this.PlayMoneyDropAmount);
        this.StopTimeFirtCooldown.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.StopTimeFirtCooldown, this.Sprint);
        this.StopTimeFirtCooldown.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.StopTimeFirtCooldown, this.Vanguard);
        this.StopTimeFirtCooldown.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.StopTimeFirtCooldown, this.Captain);
        this.StopTimeFirtCooldown.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.StopTimeFirtCooldown, this.ComeToUs);
        // Nineteen pairings mirroring the transitions above, with GoStopTimeFirtCooldown absent.
        this.StopTimeFirtCooldown.AddTrigger(this.GoStateReward, this.StopTimeFirtCooldown.GoStateReward);
        this.StopTimeFirtCooldown.AddTrigger(this.GoIncreaseCritChange, this.StopTimeFirtCooldown.GoIncreaseCritChange);
        this.StopTimeFirtCooldown.AddTrigger(this.GoIncreaseBaseHP, this.StopTimeFirtCooldown.GoIncreaseBaseHP);
        this.StopTimeFirtCooldown.AddTrigger(this.GoBombAOE, this.StopTimeFirtCooldown.GoBombAOE);
        this.StopTimeFirtCooldown.AddTrigger(this.GoBombDamage, this.StopTimeFirtCooldown.GoBombDamage);
        this.StopTimeFirtCooldown.AddTrigger(this.GoBombCooldown, this.StopTimeFirtCooldown.GoBombCooldown);
        this.StopTimeFirtCooldown.AddTrigger(this.GoBombMiniStun, this.StopTimeFirtCooldown.GoBombMiniStun);
        this.StopTimeFirtCooldown.AddTrigger(this.GoRocketAOE, this.StopTimeFirtCooldown.GoRocketAOE);
        this.StopTimeFirtCooldown.AddTrigger(this.GoRocketDamage, this.StopTimeFirtCooldown.GoRocketDamage);
        this.StopTimeFirtCooldown.AddTrigger(this.GoRocketCooldown, this.StopTimeFirtCooldown.GoRocketCooldown);
        this.StopTimeFirtCooldown.AddTrigger(this.GoRocketDouble, this.StopTimeFirtCooldown.GoRocketDouble);
        this.StopTimeFirtCooldown.AddTrigger(this.GoStopTimeFirtDuration, this.StopTimeFirtCooldown.GoStopTimeFirtDuration);
        this.StopTimeFirtCooldown.AddTrigger(this.GoStopTimeSecondDuration, this.StopTimeFirtCooldown.GoStopTimeSecondDuration);
        this.StopTimeFirtCooldown.AddTrigger(this.GoStopTimeSecondCooldown, this.StopTimeFirtCooldown.GoStopTimeSecondCooldown);
        this.StopTimeFirtCooldown.AddTrigger(this.GoMoneyDropAmount, this.StopTimeFirtCooldown.GoMoneyDropAmount);
        this.StopTimeFirtCooldown.AddTrigger(this.GoSprint, this.StopTimeFirtCooldown.GoSprint);
        this.StopTimeFirtCooldown.AddTrigger(this.GoVanguard, this.StopTimeFirtCooldown.GoVanguard);
        this.StopTimeFirtCooldown.AddTrigger(this.GoCaptain, this.StopTimeFirtCooldown.GoCaptain);
        this.StopTimeFirtCooldown.AddTrigger(this.GoComeToUs, this.StopTimeFirtCooldown.GoComeToUs);
        // Appends StopTimeFirtCooldown, the thirteenth entry.
        states.Add(this.StopTimeFirtCooldown);
        // The StopTimeSecondDuration block omits GoStopTimeSecondDuration and links to both
        // StopTimeFirt states and to StopTimeSecondCooldown.
        this.StopTimeSecondDuration.StateMachine = this;
        this.StopTimeSecondDuration.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.StopTimeSecondDuration, this.PlayStateReward);
        this.StopTimeSecondDuration.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.StopTimeSecondDuration, this.PlayIncreaseCritChange);
        this.StopTimeSecondDuration.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.StopTimeSecondDuration, this.PlayIncreaseBaseHP);
        this.StopTimeSecondDuration.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.StopTimeSecondDuration, this.BombAOE);
        this.StopTimeSecondDuration.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.StopTimeSecondDuration, this.BombDamage);
        this.StopTimeSecondDuration.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.StopTimeSecondDuration, this.BombCooldown);
        this.StopTimeSecondDuration.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.StopTimeSecondDuration, this.BombMiniStun);
        this.StopTimeSecondDuration.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.StopTimeSecondDuration, this.RocketAOE);
        this.StopTimeSecondDuration.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.StopTimeSecondDuration, this.RocketDamage);
        this.StopTimeSecondDuration.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.StopTimeSecondDuration, this.RocketCooldown);
        this.StopTimeSecondDuration.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.StopTimeSecondDuration, this.RocketDouble);
        this.StopTimeSecondDuration.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.StopTimeSecondDuration, this.StopTimeFirtDuration);
        this.StopTimeSecondDuration.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.StopTimeSecondDuration, this.StopTimeFirtCooldown);
        this.StopTimeSecondDuration.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.StopTimeSecondDuration, this.StopTimeSecondCooldown);
        this.StopTimeSecondDuration.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.StopTimeSecondDuration, this.PlayMoneyDropAmount);
        this.StopTimeSecondDuration.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.StopTimeSecondDuration, this.Sprint);
        this.StopTimeSecondDuration.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.StopTimeSecondDuration, this.Vanguard);
        this.StopTimeSecondDuration.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.StopTimeSecondDuration, this.Captain);
        this.StopTimeSecondDuration.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.StopTimeSecondDuration, this.ComeToUs);
        // As an example, GoBombMiniStun fired while StopTimeSecondDuration is current pairs with
        // StopTimeSecondDuration.GoBombMiniStun and ends at BombMiniStun.
        this.StopTimeSecondDuration.AddTrigger(this.GoStateReward, this.StopTimeSecondDuration.GoStateReward);
        this.StopTimeSecondDuration.AddTrigger(this.GoIncreaseCritChange, this.StopTimeSecondDuration.GoIncreaseCritChange);
        this.StopTimeSecondDuration.AddTrigger(this.GoIncreaseBaseHP, this.StopTimeSecondDuration.GoIncreaseBaseHP);
        this.StopTimeSecondDuration.AddTrigger(this.GoBombAOE, this.StopTimeSecondDuration.GoBombAOE);
        this.StopTimeSecondDuration.AddTrigger(this.GoBombDamage, this.StopTimeSecondDuration.GoBombDamage);
        this.StopTimeSecondDuration.AddTrigger(this.GoBombCooldown, this.StopTimeSecondDuration.GoBombCooldown);
        this.StopTimeSecondDuration.AddTrigger(this.GoBombMiniStun, this.StopTimeSecondDuration.GoBombMiniStun);
        this.StopTimeSecondDuration.AddTrigger(this.GoRocketAOE, this.StopTimeSecondDuration.GoRocketAOE);
        this.StopTimeSecondDuration.AddTrigger(this.GoRocketDamage, this.StopTimeSecondDuration.GoRocketDamage);
        this.StopTimeSecondDuration.AddTrigger(this.GoRocketCooldown, this.StopTimeSecondDuration.GoRocketCooldown);
        this.StopTimeSecondDuration.AddTrigger(this.GoRocketDouble, this.StopTimeSecondDuration.GoRocketDouble);
        this.StopTimeSecondDuration.AddTrigger(this.GoStopTimeFirtDuration, this.StopTimeSecondDuration.GoStopTimeFirtDuration);
        this.StopTimeSecondDuration.AddTrigger(this.GoStopTimeFirtCooldown, this.StopTimeSecondDuration.GoStopTimeFirtCooldown);
        this.StopTimeSecondDuration.AddTrigger(this.GoStopTimeSecondCooldown, this.StopTimeSecondDuration.GoStopTimeSecondCooldown);
        this.StopTimeSecondDuration.AddTrigger(this.GoMoneyDropAmount, this.StopTimeSecondDuration.GoMoneyDropAmount);
        this.StopTimeSecondDuration.AddTrigger(this.GoSprint, this.StopTimeSecondDuration.GoSprint);
        this.StopTimeSecondDuration.AddTrigger(this.GoVanguard, this.StopTimeSecondDuration.GoVanguard);
        this.StopTimeSecondDuration.AddTrigger(this.GoCaptain, this.StopTimeSecondDuration.GoCaptain);
        this.StopTimeSecondDuration.AddTrigger(this.GoComeToUs, this.StopTimeSecondDuration.GoComeToUs);
        // Appends StopTimeSecondDuration, the fourteenth entry.
        states.Add(this.StopTimeSecondDuration);
        // The StopTimeSecondCooldown block, the last of the StopTime group, leaves out
        // GoStopTimeSecondCooldown.
        this.StopTimeSecondCooldown.StateMachine = this;
        this.StopTimeSecondCooldown.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.StopTimeSecondCooldown, this.PlayStateReward);
        this.StopTimeSecondCooldown.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.StopTimeSecondCooldown, this.PlayIncreaseCritChange);
        this.StopTimeSecondCooldown.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.StopTimeSecondCooldown, this.PlayIncreaseBaseHP);
        this.StopTimeSecondCooldown.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.StopTimeSecondCooldown, this.BombAOE);
        this.StopTimeSecondCooldown.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.StopTimeSecondCooldown, this.BombDamage);
        this.StopTimeSecondCooldown.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.StopTimeSecondCooldown, this.BombCooldown);
        this.StopTimeSecondCooldown.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.StopTimeSecondCooldown, this.BombMiniStun);
        this.StopTimeSecondCooldown.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.StopTimeSecondCooldown, this.RocketAOE);
        this.StopTimeSecondCooldown.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.StopTimeSecondCooldown, this.RocketDamage);
        this.StopTimeSecondCooldown.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.StopTimeSecondCooldown, this.RocketCooldown);
        this.StopTimeSecondCooldown.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.StopTimeSecondCooldown, this.RocketDouble);
        this.StopTimeSecondCooldown.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.StopTimeSecondCooldown, this.StopTimeFirtDuration);
        this.StopTimeSecondCooldown.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.StopTimeSecondCooldown, this.StopTimeFirtCooldown);
        this.StopTimeSecondCooldown.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.StopTimeSecondCooldown, this.StopTimeSecondDuration);
        this.StopTimeSecondCooldown.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.StopTimeSecondCooldown, this.PlayMoneyDropAmount);
        this.StopTimeSecondCooldown.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.StopTimeSecondCooldown, this.Sprint);
        this.StopTimeSecondCooldown.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.StopTimeSecondCooldown, this.Vanguard);
        this.StopTimeSecondCooldown.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.StopTimeSecondCooldown, this.Captain);
        this.StopTimeSecondCooldown.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.StopTimeSecondCooldown, this.ComeToUs);
        // Nineteen pairings, each matching a transition assigned above under the same name.
        this.StopTimeSecondCooldown.AddTrigger(this.GoStateReward, this.StopTimeSecondCooldown.GoStateReward);
        this.StopTimeSecondCooldown.AddTrigger(this.GoIncreaseCritChange, this.StopTimeSecondCooldown.GoIncreaseCritChange);
        this.StopTimeSecondCooldown.AddTrigger(this.GoIncreaseBaseHP, this.StopTimeSecondCooldown.GoIncreaseBaseHP);
        this.StopTimeSecondCooldown.AddTrigger(this.GoBombAOE, this.StopTimeSecondCooldown.GoBombAOE);
        this.StopTimeSecondCooldown.AddTrigger(this.GoBombDamage, this.StopTimeSecondCooldown.GoBombDamage);
        this.StopTimeSecondCooldown.AddTrigger(this.GoBombCooldown, this.StopTimeSecondCooldown.GoBombCooldown);
        this.StopTimeSecondCooldown.AddTrigger(this.GoBombMiniStun, this.StopTimeSecondCooldown.GoBombMiniStun);
        this.StopTimeSecondCooldown.AddTrigger(this.GoRocketAOE, this.StopTimeSecondCooldown.GoRocketAOE);
        this.StopTimeSecondCooldown.AddTrigger(this.GoRocketDamage, this.StopTimeSecondCooldown.GoRocketDamage);
        this.StopTimeSecondCooldown.AddTrigger(this.GoRocketCooldown, this.StopTimeSecondCooldown.GoRocketCooldown);
        this.StopTimeSecondCooldown.AddTrigger(this.GoRocketDouble, this.StopTimeSecondCooldown.GoRocketDouble);
        this.StopTimeSecondCooldown.AddTrigger(this.GoStopTimeFirtDuration, this.StopTimeSecondCooldown.GoStopTimeFirtDuration);
        this.StopTimeSecondCooldown.AddTrigger(this.GoStopTimeFirtCooldown, this.StopTimeSecondCooldown.GoStopTimeFirtCooldown);
        this.StopTimeSecondCooldown.AddTrigger(this.GoStopTimeSecondDuration, this.StopTimeSecondCooldown.GoStopTimeSecondDuration);
        this.StopTimeSecondCooldown.AddTrigger(this.GoMoneyDropAmount, this.StopTimeSecondCooldown.GoMoneyDropAmount);
        this.StopTimeSecondCooldown.AddTrigger(this.GoSprint, this.StopTimeSecondCooldown.GoSprint);
        this.StopTimeSecondCooldown.AddTrigger(this.GoVanguard, this.StopTimeSecondCooldown.GoVanguard);
        this.StopTimeSecondCooldown.AddTrigger(this.GoCaptain, this.StopTimeSecondCooldown.GoCaptain);
        this.StopTimeSecondCooldown.AddTrigger(this.GoComeToUs, this.StopTimeSecondCooldown.GoComeToUs);
        // Appends StopTimeSecondCooldown, the fifteenth entry.
        states.Add(this.StopTimeSecondCooldown);
        // The PlayMoneyDropAmount block wires the start state. It has no GoMoneyDropAmount
        // transition. Every other trigger has a pairing here, so any of them moves the machine
        // straight out of the start state.
        this.PlayMoneyDropAmount.StateMachine = this;
        this.PlayMoneyDropAmount.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.PlayMoneyDropAmount, this.PlayStateReward);
        this.PlayMoneyDropAmount.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.PlayMoneyDropAmount, this.PlayIncreaseCritChange);
        this.PlayMoneyDropAmount.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.PlayMoneyDropAmount, this.PlayIncreaseBaseHP);
        this.PlayMoneyDropAmount.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.PlayMoneyDropAmount, this.BombAOE);
        this.PlayMoneyDropAmount.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.PlayMoneyDropAmount, this.BombDamage);
        this.PlayMoneyDropAmount.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.PlayMoneyDropAmount, this.BombCooldown);
        this.PlayMoneyDropAmount.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.PlayMoneyDropAmount, this.BombMiniStun);
        this.PlayMoneyDropAmount.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.PlayMoneyDropAmount, this.RocketAOE);
        this.PlayMoneyDropAmount.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.PlayMoneyDropAmount, this.RocketDamage);
        this.PlayMoneyDropAmount.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.PlayMoneyDropAmount, this.RocketCooldown);
        this.PlayMoneyDropAmount.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.PlayMoneyDropAmount, this.RocketDouble);
        this.PlayMoneyDropAmount.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.PlayMoneyDropAmount, this.StopTimeFirtDuration);
        this.PlayMoneyDropAmount.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.PlayMoneyDropAmount, this.StopTimeFirtCooldown);
        this.PlayMoneyDropAmount.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.PlayMoneyDropAmount, this.StopTimeSecondDuration);
        this.PlayMoneyDropAmount.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.PlayMoneyDropAmount, this.StopTimeSecondCooldown);
        // The route from the start state to Sprint. Together with Sprint.GoMoneyDropAmount, wired
        // further down, this lets GoSprint followed by GoMoneyDropAmount return the machine to
        // PlayMoneyDropAmount.
        this.PlayMoneyDropAmount.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.PlayMoneyDropAmount, this.Sprint);
        this.PlayMoneyDropAmount.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.PlayMoneyDropAmount, this.Vanguard);
        this.PlayMoneyDropAmount.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.PlayMoneyDropAmount, this.Captain);
        this.PlayMoneyDropAmount.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.PlayMoneyDropAmount, this.ComeToUs);
        // Nineteen pairings from GoStateReward through GoComeToUs. Together they decide which
        // trigger names lead anywhere from the machine's starting state.
        this.PlayMoneyDropAmount.AddTrigger(this.GoStateReward, this.PlayMoneyDropAmount.GoStateReward);
        this.PlayMoneyDropAmount.AddTrigger(this.GoIncreaseCritChange, this.PlayMoneyDropAmount.GoIncreaseCritChange);
        this.PlayMoneyDropAmount.AddTrigger(this.GoIncreaseBaseHP, this.PlayMoneyDropAmount.GoIncreaseBaseHP);
        this.PlayMoneyDropAmount.AddTrigger(this.GoBombAOE, this.PlayMoneyDropAmount.GoBombAOE);
        this.PlayMoneyDropAmount.AddTrigger(this.GoBombDamage, this.PlayMoneyDropAmount.GoBombDamage);
        this.PlayMoneyDropAmount.AddTrigger(this.GoBombCooldown, this.PlayMoneyDropAmount.GoBombCooldown);
        this.PlayMoneyDropAmount.AddTrigger(this.GoBombMiniStun, this.PlayMoneyDropAmount.GoBombMiniStun);
        this.PlayMoneyDropAmount.AddTrigger(this.GoRocketAOE, this.PlayMoneyDropAmount.GoRocketAOE);
        this.PlayMoneyDropAmount.AddTrigger(this.GoRocketDamage, this.PlayMoneyDropAmount.GoRocketDamage);
        this.PlayMoneyDropAmount.AddTrigger(this.GoRocketCooldown, this.PlayMoneyDropAmount.GoRocketCooldown);
        this.PlayMoneyDropAmount.AddTrigger(this.GoRocketDouble, this.PlayMoneyDropAmount.GoRocketDouble);
        this.PlayMoneyDropAmount.AddTrigger(this.GoStopTimeFirtDuration, this.PlayMoneyDropAmount.GoStopTimeFirtDuration);
        this.PlayMoneyDropAmount.AddTrigger(this.GoStopTimeFirtCooldown, this.PlayMoneyDropAmount.GoStopTimeFirtCooldown);
        this.PlayMoneyDropAmount.AddTrigger(this.GoStopTimeSecondDuration, this.PlayMoneyDropAmount.GoStopTimeSecondDuration);
        this.PlayMoneyDropAmount.AddTrigger(this.GoStopTimeSecondCooldown, this.PlayMoneyDropAmount.GoStopTimeSecondCooldown);
        // When GoSprint fires in the start state, this pairing names PlayMoneyDropAmount.GoSprint,
        // whose target is Sprint.
        this.PlayMoneyDropAmount.AddTrigger(this.GoSprint, this.PlayMoneyDropAmount.GoSprint);
        this.PlayMoneyDropAmount.AddTrigger(this.GoVanguard, this.PlayMoneyDropAmount.GoVanguard);
        this.PlayMoneyDropAmount.AddTrigger(this.GoCaptain, this.PlayMoneyDropAmount.GoCaptain);
        this.PlayMoneyDropAmount.AddTrigger(this.GoComeToUs, this.PlayMoneyDropAmount.GoComeToUs);
        // Appends PlayMoneyDropAmount, the sixteenth entry, even though StartState returns it.
        states.Add(this.PlayMoneyDropAmount);
        // The Sprint block. From here on the four remaining blocks put GoMoneyDropAmount first and
        // then the standard sequence without their own trigger. Sprint leaves out GoSprint.
        this.Sprint.StateMachine = this;
        // Sprint's route back to the start state. It is the transition GoMoneyDropAmount uses when
        // Sprint is current.
        this.Sprint.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.Sprint, this.PlayMoneyDropAmount);
        this.Sprint.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.Sprint, this.PlayStateReward);
        this.Sprint.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.Sprint, this.PlayIncreaseCritChange);
        this.Sprint.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.Sprint, this.PlayIncreaseBaseHP);
        this.Sprint.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.Sprint, this.BombAOE);
        this.Sprint.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.Sprint, this.BombDamage);
        this.Sprint.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.Sprint, this.BombCooldown);
        this.Sprint.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.Sprint, this.BombMiniStun);
        this.Sprint.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.Sprint, this.RocketAOE);
        this.Sprint.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.Sprint, this.RocketDamage);
        this.Sprint.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.Sprint, this.RocketCooldown);
        this.Sprint.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.Sprint, this.RocketDouble);
        this.Sprint.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.Sprint, this.StopTimeFirtDuration);
        this.Sprint.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.Sprint, this.StopTimeFirtCooldown);
        this.Sprint.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.Sprint, this.StopTimeSecondDuration);
        this.Sprint.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.Sprint, this.StopTimeSecondCooldown);
        this.Sprint.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.Sprint, this.Vanguard);
        this.Sprint.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.Sprint, this.Captain);
        this.Sprint.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.Sprint, this.ComeToUs);
        // The pairing order matches the transition order above, with GoMoneyDropAmount first.
        this.Sprint.AddTrigger(this.GoMoneyDropAmount, this.Sprint.GoMoneyDropAmount);
        this.Sprint.AddTrigger(this.GoStateReward, this.Sprint.GoStateReward);
        this.Sprint.AddTrigger(this.GoIncreaseCritChange, this.Sprint.GoIncreaseCritChange);
        this.Sprint.AddTrigger(this.GoIncreaseBaseHP, this.Sprint.GoIncreaseBaseHP);
        this.Sprint.AddTrigger(this.GoBombAOE, this.Sprint.GoBombAOE);
        this.Sprint.AddTrigger(this.GoBombDamage, this.Sprint.GoBombDamage);
        this.Sprint.AddTrigger(this.GoBombCooldown, this.Sprint.GoBombCooldown);
        this.Sprint.AddTrigger(this.GoBombMiniStun, this.Sprint.GoBombMiniStun);
        this.Sprint.AddTrigger(this.GoRocketAOE, this.Sprint.GoRocketAOE);
        this.Sprint.AddTrigger(this.GoRocketDamage, this.Sprint.GoRocketDamage);
        this.Sprint.AddTrigger(this.GoRocketCooldown, this.Sprint.GoRocketCooldown);
        this.Sprint.AddTrigger(this.GoRocketDouble, this.Sprint.GoRocketDouble);
        this.Sprint.AddTrigger(this.GoStopTimeFirtDuration, this.Sprint.GoStopTimeFirtDuration);
        this.Sprint.AddTrigger(this.GoStopTimeFirtCooldown, this.Sprint.GoStopTimeFirtCooldown);
        this.Sprint.AddTrigger(this.GoStopTimeSecondDuration, this.Sprint.GoStopTimeSecondDuration);
        this.Sprint.AddTrigger(this.GoStopTimeSecondCooldown, this.Sprint.GoStopTimeSecondCooldown);
        this.Sprint.AddTrigger(this.GoVanguard, this.Sprint.GoVanguard);
        this.Sprint.AddTrigger(this.GoCaptain, this.Sprint.GoCaptain);
        this.Sprint.AddTrigger(this.GoComeToUs, this.Sprint.GoComeToUs);
        // Appends Sprint, the seventeenth entry.
        states.Add(this.Sprint);
        // The Vanguard block leaves out GoVanguard and has GoMoneyDropAmount first, then the rest
        // through GoComeToUs, including GoSprint.
        this.Vanguard.StateMachine = this;
        this.Vanguard.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.Vanguard, this.PlayMoneyDropAmount);
        this.Vanguard.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.Vanguard, this.PlayStateReward);
        this.Vanguard.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.Vanguard, this.PlayIncreaseCritChange);
        this.Vanguard.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.Vanguard, this.PlayIncreaseBaseHP);
        this.Vanguard.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.Vanguard, this.BombAOE);
        this.Vanguard.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.Vanguard, this.BombDamage);
        this.Vanguard.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.Vanguard, this.BombCooldown);
        this.Vanguard.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.Vanguard, this.BombMiniStun);
        this.Vanguard.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.Vanguard, this.RocketAOE);
        this.Vanguard.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.Vanguard, this.RocketDamage);
        this.Vanguard.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.Vanguard, this.RocketCooldown);
        this.Vanguard.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.Vanguard, this.RocketDouble);
        this.Vanguard.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.Vanguard, this.StopTimeFirtDuration);
        this.Vanguard.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.Vanguard, this.StopTimeFirtCooldown);
        this.Vanguard.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.Vanguard, this.StopTimeSecondDuration);
        this.Vanguard.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.Vanguard, this.StopTimeSecondCooldown);
        this.Vanguard.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.Vanguard, this.Sprint);
        this.Vanguard.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.Vanguard, this.Captain);
        this.Vanguard.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.Vanguard, this.ComeToUs);
        // As an example, GoCaptain fired while Vanguard is current pairs with Vanguard.GoCaptain
        // and ends at Captain.
        this.Vanguard.AddTrigger(this.GoMoneyDropAmount, this.Vanguard.GoMoneyDropAmount);
        this.Vanguard.AddTrigger(this.GoStateReward, this.Vanguard.GoStateReward);
        this.Vanguard.AddTrigger(this.GoIncreaseCritChange, this.Vanguard.GoIncreaseCritChange);
        this.Vanguard.AddTrigger(this.GoIncreaseBaseHP, this.Vanguard.GoIncreaseBaseHP);
        this.Vanguard.AddTrigger(this.GoBombAOE, this.Vanguard.GoBombAOE);
        this.Vanguard.AddTrigger(this.GoBombDamage, this.Vanguard.GoBombDamage);
        this.Vanguard.AddTrigger(this.GoBombCooldown, this.Vanguard.GoBombCooldown);
        this.Vanguard.AddTrigger(this.GoBombMiniStun, this.Vanguard.GoBombMiniStun);
        this.Vanguard.AddTrigger(this.GoRocketAOE, this.Vanguard.GoRocketAOE);
        this.Vanguard.AddTrigger(this.GoRocketDamage, this.Vanguard.GoRocketDamage);
        this.Vanguard.AddTrigger(this.GoRocketCooldown, this.Vanguard.GoRocketCooldown);
        this.Vanguard.AddTrigger(this.GoRocketDouble, this.Vanguard.GoRocketDouble);
        this.Vanguard.AddTrigger(this.GoStopTimeFirtDuration, this.Vanguard.GoStopTimeFirtDuration);
        this.Vanguard.AddTrigger(this.GoStopTimeFirtCooldown, this.Vanguard.GoStopTimeFirtCooldown);
        this.Vanguard.AddTrigger(this.GoStopTimeSecondDuration, this.Vanguard.GoStopTimeSecondDuration);
        this.Vanguard.AddTrigger(this.GoStopTimeSecondCooldown, this.Vanguard.GoStopTimeSecondCooldown);
        this.Vanguard.AddTrigger(this.GoSprint, this.Vanguard.GoSprint);
        this.Vanguard.AddTrigger(this.GoCaptain, this.Vanguard.GoCaptain);
        this.Vanguard.AddTrigger(this.GoComeToUs, this.Vanguard.GoComeToUs);
        // Appends Vanguard, the eighteenth entry.
        states.Add(this.Vanguard);
        // The Captain block omits GoCaptain and links to Sprint, Vanguard and ComeToUs as well as
        // all earlier states.
        this.Captain.StateMachine = this;
        this.Captain.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.Captain, this.PlayMoneyDropAmount);
        this.Captain.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.Captain, this.PlayStateReward);
        this.Captain.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.Captain, this.PlayIncreaseCritChange);
        this.Captain.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.Captain, this.PlayIncreaseBaseHP);
        this.Captain.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.Captain, this.BombAOE);
        this.Captain.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.Captain, this.BombDamage);
        this.Captain.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.Captain, this.BombCooldown);
        this.Captain.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.Captain, this.BombMiniStun);
        this.Captain.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.Captain, this.RocketAOE);
        this.Captain.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.Captain, this.RocketDamage);
        this.Captain.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.Captain, this.RocketCooldown);
        this.Captain.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.Captain, this.RocketDouble);
        this.Captain.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.Captain, this.StopTimeFirtDuration);
        this.Captain.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.Captain, this.StopTimeFirtCooldown);
        this.Captain.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.Captain, this.StopTimeSecondDuration);
        this.Captain.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.Captain, this.StopTimeSecondCooldown);
        this.Captain.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.Captain, this.Sprint);
        this.Captain.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.Captain, this.Vanguard);
        this.Captain.GoComeToUs = new Invert.StateMachine.StateTransition("GoComeToUs", this.Captain, this.ComeToUs);
        // Nineteen pairings in the same order as the transitions, starting with GoMoneyDropAmount.
        this.Captain.AddTrigger(this.GoMoneyDropAmount, this.Captain.GoMoneyDropAmount);
        this.Captain.AddTrigger(this.GoStateReward, this.Captain.GoStateReward);
        this.Captain.AddTrigger(this.GoIncreaseCritChange, this.Captain.GoIncreaseCritChange);
        this.Captain.AddTrigger(this.GoIncreaseBaseHP, this.Captain.GoIncreaseBaseHP);
        this.Captain.AddTrigger(this.GoBombAOE, this.Captain.GoBombAOE);
        this.Captain.AddTrigger(this.GoBombDamage, this.Captain.GoBombDamage);
        this.Captain.AddTrigger(this.GoBombCooldown, this.Captain.GoBombCooldown);
        this.Captain.AddTrigger(this.GoBombMiniStun, this.Captain.GoBombMiniStun);
        this.Captain.AddTrigger(this.GoRocketAOE, this.Captain.GoRocketAOE);
        this.Captain.AddTrigger(this.GoRocketDamage, this.Captain.GoRocketDamage);
        this.Captain.AddTrigger(this.GoRocketCooldown, this.Captain.GoRocketCooldown);
        this.Captain.AddTrigger(this.GoRocketDouble, this.Captain.GoRocketDouble);
        this.Captain.AddTrigger(this.GoStopTimeFirtDuration, this.Captain.GoStopTimeFirtDuration);
        this.Captain.AddTrigger(this.GoStopTimeFirtCooldown, this.Captain.GoStopTimeFirtCooldown);
        this.Captain.AddTrigger(this.GoStopTimeSecondDuration, this.Captain.GoStopTimeSecondDuration);
        this.Captain.AddTrigger(this.GoStopTimeSecondCooldown, this.Captain.GoStopTimeSecondCooldown);
        this.Captain.AddTrigger(this.GoSprint, this.Captain.GoSprint);
        this.Captain.AddTrigger(this.GoVanguard, this.Captain.GoVanguard);
        this.Captain.AddTrigger(this.GoComeToUs, this.Captain.GoComeToUs);
        // Appends Captain, the nineteenth entry.
        states.Add(this.Captain);
        // The ComeToUs block, the last one. It leaves out GoComeToUs and ends its list with
        // GoCaptain instead. Every other state, and every trigger, already exists by this point.
        this.ComeToUs.StateMachine = this;
        this.ComeToUs.GoMoneyDropAmount = new Invert.StateMachine.StateTransition("GoMoneyDropAmount", this.ComeToUs, this.PlayMoneyDropAmount);
        this.ComeToUs.GoStateReward = new Invert.StateMachine.StateTransition("GoStateReward", this.ComeToUs, this.PlayStateReward);
        this.ComeToUs.GoIncreaseCritChange = new Invert.StateMachine.StateTransition("GoIncreaseCritChange", this.ComeToUs, this.PlayIncreaseCritChange);
        this.ComeToUs.GoIncreaseBaseHP = new Invert.StateMachine.StateTransition("GoIncreaseBaseHP", this.ComeToUs, this.PlayIncreaseBaseHP);
        this.ComeToUs.GoBombAOE = new Invert.StateMachine.StateTransition("GoBombAOE", this.ComeToUs, this.BombAOE);
        this.ComeToUs.GoBombDamage = new Invert.StateMachine.StateTransition("GoBombDamage", this.ComeToUs, this.BombDamage);
        this.ComeToUs.GoBombCooldown = new Invert.StateMachine.StateTransition("GoBombCooldown", this.ComeToUs, this.BombCooldown);
        this.ComeToUs.GoBombMiniStun = new Invert.StateMachine.StateTransition("GoBombMiniStun", this.ComeToUs, this.BombMiniStun);
        this.ComeToUs.GoRocketAOE = new Invert.StateMachine.StateTransition("GoRocketAOE", this.ComeToUs, this.RocketAOE);
        this.ComeToUs.GoRocketDamage = new Invert.StateMachine.StateTransition("GoRocketDamage", this.ComeToUs, this.RocketDamage);
        this.ComeToUs.GoRocketCooldown = new Invert.StateMachine.StateTransition("GoRocketCooldown", this.ComeToUs, this.RocketCooldown);
        this.ComeToUs.GoRocketDouble = new Invert.StateMachine.StateTransition("GoRocketDouble", this.ComeToUs, this.RocketDouble);
        this.ComeToUs.GoStopTimeFirtDuration = new Invert.StateMachine.StateTransition("GoStopTimeFirtDuration", this.ComeToUs, this.StopTimeFirtDuration);
        this.ComeToUs.GoStopTimeFirtCooldown = new Invert.StateMachine.StateTransition("GoStopTimeFirtCooldown", this.ComeToUs, this.StopTimeFirtCooldown);
        this.ComeToUs.GoStopTimeSecondDuration = new Invert.StateMachine.StateTransition("GoStopTimeSecondDuration", this.ComeToUs, this.StopTimeSecondDuration);
        this.ComeToUs.GoStopTimeSecondCooldown = new Invert.StateMachine.StateTransition("GoStopTimeSecondCooldown", this.ComeToUs, this.StopTimeSecondCooldown);
        this.ComeToUs.GoSprint = new Invert.StateMachine.StateTransition("GoSprint", this.ComeToUs, this.Sprint);
        this.ComeToUs.GoVanguard = new Invert.StateMachine.StateTransition("GoVanguard", this.ComeToUs, this.Vanguard);
        this.ComeToUs.GoCaptain = new Invert.StateMachine.StateTransition("GoCaptain", this.ComeToUs, this.Captain);
        // From ComeToUs, GoMoneyDropAmount pairs with ComeToUs.GoMoneyDropAmount and returns the
        // machine to PlayMoneyDropAmount.
        this.ComeToUs.AddTrigger(this.GoMoneyDropAmount, this.ComeToUs.GoMoneyDropAmount);
        this.ComeToUs.AddTrigger(this.GoStateReward, this.ComeToUs.GoStateReward);
        this.ComeToUs.AddTrigger(this.GoIncreaseCritChange, this.ComeToUs.GoIncreaseCritChange);
        this.ComeToUs.AddTrigger(this.GoIncreaseBaseHP, this.ComeToUs.GoIncreaseBaseHP);
        this.ComeToUs.AddTrigger(this.GoBombAOE, this.ComeToUs.GoBombAOE);
        this.ComeToUs.AddTrigger(this.GoBombDamage, this.ComeToUs.GoBombDamage);
        this.ComeToUs.AddTrigger(this.GoBombCooldown, this.ComeToUs.GoBombCooldown);
        this.ComeToUs.AddTrigger(this.GoBombMiniStun, this.ComeToUs.GoBombMiniStun);
        this.ComeToUs.AddTrigger(this.GoRocketAOE, this.ComeToUs.GoRocketAOE);
        this.ComeToUs.AddTrigger(this.GoRocketDamage, this.ComeToUs.GoRocketDamage);
        this.ComeToUs.AddTrigger(this.GoRocketCooldown, this.ComeToUs.GoRocketCooldown);
        this.ComeToUs.AddTrigger(this.GoRocketDouble, this.ComeToUs.GoRocketDouble);
        this.ComeToUs.AddTrigger(this.GoStopTimeFirtDuration, this.ComeToUs.GoStopTimeFirtDuration);
        this.ComeToUs.AddTrigger(this.GoStopTimeFirtCooldown, this.ComeToUs.GoStopTimeFirtCooldown);
        this.ComeToUs.AddTrigger(this.GoStopTimeSecondDuration, this.ComeToUs.GoStopTimeSecondDuration);
        this.ComeToUs.AddTrigger(this.GoStopTimeSecondCooldown, this.ComeToUs.GoStopTimeSecondCooldown);
        this.ComeToUs.AddTrigger(this.GoSprint, this.ComeToUs.GoSprint);
        this.ComeToUs.AddTrigger(this.GoVanguard, this.ComeToUs.GoVanguard);
        this.ComeToUs.AddTrigger(this.GoCaptain, this.ComeToUs.GoCaptain);
        // Appends ComeToUs as the twentieth entry. After this line the list holds all twenty
        // cached states after whatever the base call added, and each has nineteen transitions and
        // nineteen pairings.
        states.Add(this.ComeToUs);
    }
}
