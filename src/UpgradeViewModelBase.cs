/*
 * Declares the upgrade view model. It owns an UpgradeIntention property, an UpgradeStateMachine,
 * an int property and twenty bool flags that are bound as computed values and attached to the
 * state machine's Go transitions. All of these fields stay null until Bind runs. Bind creates
 * them, then calls every Reset method, then hands each flag to the transition with the matching
 * name through AddComputer. Each Reset method wires one flag to its Compute method and to the
 * properties its Dependents method yields. It keeps the returned IDisposable so that a later Reset
 * can drop the old binding first. In this class every Compute method returns false and every
 * Dependents method yields only the intention property, so each flag evaluates to false unless its
 * Compute method is overridden.
 */
using UnityEngine;
using System.Collections;
using System.Linq;

/// <summary>
/// Attaches a diagram name string to the class; nothing in this file reads it.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class UpgradeViewModelBase : ViewModel
{
    /// <summary>
    /// This is the shared input of all twenty computed flags, because every Get...Dependents method
    /// yields this field. It must therefore be created before any Reset method runs, as Bind does.
    /// </summary>
    public P<UpgradeIntention> _UpgradeIntentionProperty = null;
    /// <summary>
    /// Bind builds the state machine before the AddComputer calls, since those calls dereference
    /// its Go transitions and would throw a NullReferenceException on a null field.
    /// </summary>
    public UpgradeStateMachine _UpgradeStateProperty = null;
    /// <summary>
    /// Unlike the flags below, this holds an int; Bind creates it with the rest but ties it to no
    /// computation or transition.
    /// </summary>
    public P<int> _EnableGameObjectProperty = null;
    /// <summary>
    /// This is the first of twenty computed flags. Each flag has a Disposable field, a Reset
    /// method, a Compute method, a Dependents method and one AddComputer call in Bind, all sharing
    /// the name after the UpgradeComputedProperty prefix; keep all five in step when adding or
    /// renaming a flag.
    /// </summary>
    public P<bool> _UpgradeComputedPropertyPlayMoneyDropAmountProperty = null;
    public P<bool> _UpgradeComputedPropertyPlayStateRewardProperty = null;
    public P<bool> _UpgradeComputedPropertyPlayIncreaseCritChangeProperty = null;
    public P<bool> _UpgradeComputedPropertyPlayIncreaseBaseHPProperty = null;
    public P<bool> _UpgradeComputedPropertyBombAOEProperty = null;
    public P<bool> _UpgradeComputedPropertyBombDamageProperty = null;
    public P<bool> _UpgradeComputedPropertyBombCooldownProperty = null;
    public P<bool> _UpgradeComputedPropertyBombMiniStunProperty = null;
    public P<bool> _UpgradeComputedPropertyRocketAOEProperty = null;
    public P<bool> _UpgradeComputedPropertyRocketDamageProperty = null;
    /// <summary>
    /// Bind attaches this flag to the GoRocketCooldown transition, so its spelling differs from the
    /// transition it feeds.
    /// </summary>
    public P<bool> _UpgradeComputedPropertyRocketCooldowProperty = null;
    public P<bool> _UpgradeComputedPropertyRocketDoubleProperty = null;
    /// <summary>
    /// The StopTime flags come as two durations and two cooldowns. Bind lists them in a different
    /// order for AddComputer than for Reset, but every call names its own pair explicitly.
    /// </summary>
    public P<bool> _UpgradeComputedPropertyStopTimeFirtDurationProperty = null;
    public P<bool> _UpgradeComputedPropertyStopTimeSecondDurationProperty = null;
    public P<bool> _UpgradeComputedPropertyStopTimeFirtCooldownProperty = null;
    public P<bool> _UpgradeComputedPropertyStopTimeSecondCooldownProperty = null;
    public P<bool> _UpgradeComputedPropertySprintProperty = null;
    public P<bool> _UpgradeComputedPropertyVanguardProperty = null;
    public P<bool> _UpgradeComputedPropertyCaptainProperty = null;
    public P<bool> _UpgradeComputedPropertyComeToUsProperty = null;
    /// <summary>
    /// This is the only command here whose handler receives an int argument besides the sending
    /// view model; the others carry only the sender.
    /// </summary>
    protected CommandWithSenderAndArgument<UpgradeViewModel,int> _cmdUpgrade;
    protected CommandWithSender<UpgradeViewModel> _cmdPlayMoneyDropAmount;
    protected CommandWithSender<UpgradeViewModel> _cmdPlayStateReward;
    protected CommandWithSender<UpgradeViewModel> _cmdPlayIncreaseCritChange;
    protected CommandWithSender<UpgradeViewModel> _cmdPlayIncreaseBaseHP;
    protected CommandWithSender<UpgradeViewModel> _cmdBombAOE;
    protected CommandWithSender<UpgradeViewModel> _cmdBombDamage;
    protected CommandWithSender<UpgradeViewModel> _cmdBombCooldown;
    protected CommandWithSender<UpgradeViewModel> _cmdBombMiniStun;
    protected CommandWithSender<UpgradeViewModel> _cmdRocketAOE;
    protected CommandWithSender<UpgradeViewModel> _cmdRocketDamage;
    protected CommandWithSender<UpgradeViewModel> _cmdRocketCooldown;
    protected CommandWithSender<UpgradeViewModel> _cmdRocketDuble;
    protected CommandWithSender<UpgradeViewModel> _cmdStopTimeFirtDuration;
    protected CommandWithSender<UpgradeViewModel> _cmdStopTimeFirtCooldown;
    protected CommandWithSender<UpgradeViewModel> _cmdStopTimeSecondDuration;
    protected CommandWithSender<UpgradeViewModel> _cmdStopTimeSecondCooldown;
    /// <summary>
    /// Unlike the other sender-only commands, CheckUpdate has no computed flag or state-machine
    /// transition of the same name.
    /// </summary>
    protected CommandWithSender<UpgradeViewModel> _cmdCheckUpdate;
    protected CommandWithSender<UpgradeViewModel> _cmdSprint;
    protected CommandWithSender<UpgradeViewModel> _cmdVanguard;
    protected CommandWithSender<UpgradeViewModel> _cmdCaptain;
    protected CommandWithSender<UpgradeViewModel> _cmdComeToUs;
    /// <summary>
    /// Holds the binding returned by the latest Reset of the matching flag. It is null until the
    /// first Reset, which is why each Reset checks for null before disposing.
    /// </summary>
    private System.IDisposable _UpgradeComputedPropertyPlayMoneyDropAmountDisposable;
    private System.IDisposable _UpgradeComputedPropertyPlayStateRewardDisposable;
    private System.IDisposable _UpgradeComputedPropertyPlayIncreaseCritChangeDisposable;
    private System.IDisposable _UpgradeComputedPropertyPlayIncreaseBaseHPDisposable;
    private System.IDisposable _UpgradeComputedPropertyBombAOEDisposable;
    private System.IDisposable _UpgradeComputedPropertyBombDamageDisposable;
    private System.IDisposable _UpgradeComputedPropertyBombCooldownDisposable;
    private System.IDisposable _UpgradeComputedPropertyBombMiniStunDisposable;
    private System.IDisposable _UpgradeComputedPropertyRocketAOEDisposable;
    private System.IDisposable _UpgradeComputedPropertyRocketDamageDisposable;
    private System.IDisposable _UpgradeComputedPropertyRocketCooldowDisposable;
    private System.IDisposable _UpgradeComputedPropertyRocketDoubleDisposable;
    private System.IDisposable _UpgradeComputedPropertyStopTimeFirtDurationDisposable;
    private System.IDisposable _UpgradeComputedPropertyStopTimeSecondDurationDisposable;
    private System.IDisposable _UpgradeComputedPropertyStopTimeFirtCooldownDisposable;
    private System.IDisposable _UpgradeComputedPropertyStopTimeSecondCooldownDisposable;
    private System.IDisposable _UpgradeComputedPropertySprintDisposable;
    private System.IDisposable _UpgradeComputedPropertyVanguardDisposable;
    private System.IDisposable _UpgradeComputedPropertyCaptainDisposable;
    private System.IDisposable _UpgradeComputedPropertyComeToUsDisposable;    
    /// <summary>
    /// Passes the controller and the initialize flag through to ViewModel unchanged; this class
    /// adds no setup of its own and leaves all property creation to Bind.
    /// </summary>
    public UpgradeViewModelBase(UpgradeControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    /// <summary>
    /// Like the other constructor, this creates nothing, so every property field is null until Bind
    /// is called.
    /// </summary>
    public UpgradeViewModelBase() : base() { }

    /// <summary>
    /// Builds the reactive state in three passes: create every property, bind every flag through
    /// its Reset method, then attach every flag to its state-machine transition. The passes must
    /// stay in this order because each later pass dereferences fields the earlier ones assign.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        // Created first because the Dependents iterators read this field when Reset enumerates
        // them; if it came after the Reset calls, each dependency array would hold a null entry.
        _UpgradeIntentionProperty = new P<UpgradeIntention>(this, "UpgradeIntention");
        _UpgradeStateProperty = new UpgradeStateMachine(this, "UpgradeState");
        _EnableGameObjectProperty = new P<int>(this, "EnableGameObject");
        // Each flag must exist before its Reset runs, since Reset calls ToComputed on the property
        // object itself.
        _UpgradeComputedPropertyPlayMoneyDropAmountProperty = new P<bool>(this, "UpgradeComputedPropertyPlayMoneyDropAmount");
        _UpgradeComputedPropertyPlayStateRewardProperty = new P<bool>(this, "UpgradeComputedPropertyPlayStateReward");
        _UpgradeComputedPropertyPlayIncreaseCritChangeProperty = new P<bool>(this, "UpgradeComputedPropertyPlayIncreaseCritChange");
        _UpgradeComputedPropertyPlayIncreaseBaseHPProperty = new P<bool>(this, "UpgradeComputedPropertyPlayIncreaseBaseHP");
        _UpgradeComputedPropertyBombAOEProperty = new P<bool>(this, "UpgradeComputedPropertyBombAOE");
        _UpgradeComputedPropertyBombDamageProperty = new P<bool>(this, "UpgradeComputedPropertyBombDamage");
        _UpgradeComputedPropertyBombCooldownProperty = new P<bool>(this, "UpgradeComputedPropertyBombCooldown");
        _UpgradeComputedPropertyBombMiniStunProperty = new P<bool>(this, "UpgradeComputedPropertyBombMiniStun");
        _UpgradeComputedPropertyRocketAOEProperty = new P<bool>(this, "UpgradeComputedPropertyRocketAOE");
        _UpgradeComputedPropertyRocketDamageProperty = new P<bool>(this, "UpgradeComputedPropertyRocketDamage");
        _UpgradeComputedPropertyRocketCooldowProperty = new P<bool>(this, "UpgradeComputedPropertyRocketCooldow");
        _UpgradeComputedPropertyRocketDoubleProperty = new P<bool>(this, "UpgradeComputedPropertyRocketDouble");
        _UpgradeComputedPropertyStopTimeFirtDurationProperty = new P<bool>(this, "UpgradeComputedPropertyStopTimeFirtDuration");
        _UpgradeComputedPropertyStopTimeSecondDurationProperty = new P<bool>(this, "UpgradeComputedPropertyStopTimeSecondDuration");
        _UpgradeComputedPropertyStopTimeFirtCooldownProperty = new P<bool>(this, "UpgradeComputedPropertyStopTimeFirtCooldown");
        _UpgradeComputedPropertyStopTimeSecondCooldownProperty = new P<bool>(this, "UpgradeComputedPropertyStopTimeSecondCooldown");
        _UpgradeComputedPropertySprintProperty = new P<bool>(this, "UpgradeComputedPropertySprint");
        _UpgradeComputedPropertyVanguardProperty = new P<bool>(this, "UpgradeComputedPropertyVanguard");
        _UpgradeComputedPropertyCaptainProperty = new P<bool>(this, "UpgradeComputedPropertyCaptain");
        _UpgradeComputedPropertyComeToUsProperty = new P<bool>(this, "UpgradeComputedPropertyComeToUs");
        // On the first Bind every Disposable field is still null, so these calls only create
        // bindings. If Bind runs again, each call first disposes the binding made for the previous
        // property object and then binds the new one.
        ResetUpgradeComputedPropertyPlayMoneyDropAmount();
        ResetUpgradeComputedPropertyPlayStateReward();
        ResetUpgradeComputedPropertyPlayIncreaseCritChange();
        ResetUpgradeComputedPropertyPlayIncreaseBaseHP();
        ResetUpgradeComputedPropertyBombAOE();
        ResetUpgradeComputedPropertyBombDamage();
        ResetUpgradeComputedPropertyBombCooldown();
        ResetUpgradeComputedPropertyBombMiniStun();
        ResetUpgradeComputedPropertyRocketAOE();
        ResetUpgradeComputedPropertyRocketDamage();
        ResetUpgradeComputedPropertyRocketCooldow();
        ResetUpgradeComputedPropertyRocketDouble();
        ResetUpgradeComputedPropertyStopTimeFirtDuration();
        ResetUpgradeComputedPropertyStopTimeSecondDuration();
        ResetUpgradeComputedPropertyStopTimeFirtCooldown();
        ResetUpgradeComputedPropertyStopTimeSecondCooldown();
        ResetUpgradeComputedPropertySprint();
        ResetUpgradeComputedPropertyVanguard();
        ResetUpgradeComputedPropertyCaptain();
        ResetUpgradeComputedPropertyComeToUs();
        // Each flag is handed to the transition of the same name. The four Play flags map to
        // transitions without the Play prefix; for example, PlayMoneyDropAmount goes to
        // GoMoneyDropAmount.
        this._UpgradeStateProperty.GoMoneyDropAmount.AddComputer(_UpgradeComputedPropertyPlayMoneyDropAmountProperty);
        this._UpgradeStateProperty.GoStateReward.AddComputer(_UpgradeComputedPropertyPlayStateRewardProperty);
        this._UpgradeStateProperty.GoIncreaseCritChange.AddComputer(_UpgradeComputedPropertyPlayIncreaseCritChangeProperty);
        this._UpgradeStateProperty.GoIncreaseBaseHP.AddComputer(_UpgradeComputedPropertyPlayIncreaseBaseHPProperty);
        this._UpgradeStateProperty.GoBombAOE.AddComputer(_UpgradeComputedPropertyBombAOEProperty);
        this._UpgradeStateProperty.GoBombDamage.AddComputer(_UpgradeComputedPropertyBombDamageProperty);
        this._UpgradeStateProperty.GoBombCooldown.AddComputer(_UpgradeComputedPropertyBombCooldownProperty);
        this._UpgradeStateProperty.GoBombMiniStun.AddComputer(_UpgradeComputedPropertyBombMiniStunProperty);
        this._UpgradeStateProperty.GoRocketAOE.AddComputer(_UpgradeComputedPropertyRocketAOEProperty);
        this._UpgradeStateProperty.GoRocketDamage.AddComputer(_UpgradeComputedPropertyRocketDamageProperty);
        this._UpgradeStateProperty.GoRocketCooldown.AddComputer(_UpgradeComputedPropertyRocketCooldowProperty);
        this._UpgradeStateProperty.GoRocketDouble.AddComputer(_UpgradeComputedPropertyRocketDoubleProperty);
        this._UpgradeStateProperty.GoStopTimeFirtDuration.AddComputer(_UpgradeComputedPropertyStopTimeFirtDurationProperty);
        // Here the First cooldown is attached before the Second duration, the reverse of the Reset
        // order above; each line still pairs matching names.
        this._UpgradeStateProperty.GoStopTimeFirtCooldown.AddComputer(_UpgradeComputedPropertyStopTimeFirtCooldownProperty);
        this._UpgradeStateProperty.GoStopTimeSecondDuration.AddComputer(_UpgradeComputedPropertyStopTimeSecondDurationProperty);
        this._UpgradeStateProperty.GoStopTimeSecondCooldown.AddComputer(_UpgradeComputedPropertyStopTimeSecondCooldownProperty);
        this._UpgradeStateProperty.GoSprint.AddComputer(_UpgradeComputedPropertySprintProperty);
        this._UpgradeStateProperty.GoVanguard.AddComputer(_UpgradeComputedPropertyVanguardProperty);
        this._UpgradeStateProperty.GoCaptain.AddComputer(_UpgradeComputedPropertyCaptainProperty);
        this._UpgradeStateProperty.GoComeToUs.AddComputer(_UpgradeComputedPropertyComeToUsProperty);
    }
    
    /// <summary>
    /// Rebuilds this flag's computed binding in two steps. First it drops the old binding so the
    /// property is never tied to two at once. Then it passes the Compute method and a snapshot of
    /// the dependents to ToComputed and stores what DisposeWith returns. It must run after Bind has
    /// created the property, or the ToComputed call dereferences null.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyPlayMoneyDropAmount() {
        if (_UpgradeComputedPropertyPlayMoneyDropAmountDisposable != null) {_UpgradeComputedPropertyPlayMoneyDropAmountDisposable.Dispose();}
        // ToArray runs the Dependents iterator right away, so the array holds the intention
        // property object present at this moment. If that field is later replaced, this reset must
        // run again for the binding to see the new object.
        _UpgradeComputedPropertyPlayMoneyDropAmountDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyPlayMoneyDropAmountProperty.ToComputed(ComputeUpgradeComputedPropertyPlayMoneyDropAmount, GetUpgradeComputedPropertyPlayMoneyDropAmountDependents().ToArray()), this);
    }
    /// <summary>
    /// This is the same two-step pattern. The method is virtual, so when a subclass overrides it,
    /// Bind's call runs the override instead.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyPlayStateReward() {
        if (_UpgradeComputedPropertyPlayStateRewardDisposable != null) {_UpgradeComputedPropertyPlayStateRewardDisposable.Dispose();}
        _UpgradeComputedPropertyPlayStateRewardDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyPlayStateRewardProperty.ToComputed(ComputeUpgradeComputedPropertyPlayStateReward, GetUpgradeComputedPropertyPlayStateRewardDependents().ToArray()), this);
    }
    /// <summary>
    /// Calling this twice in a row leaves one stored binding: the second call disposes the first
    /// call's result before storing its own.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyPlayIncreaseCritChange() {
        if (_UpgradeComputedPropertyPlayIncreaseCritChangeDisposable != null) {_UpgradeComputedPropertyPlayIncreaseCritChangeDisposable.Dispose();}
        _UpgradeComputedPropertyPlayIncreaseCritChangeDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyPlayIncreaseCritChangeProperty.ToComputed(ComputeUpgradeComputedPropertyPlayIncreaseCritChange, GetUpgradeComputedPropertyPlayIncreaseCritChangeDependents().ToArray()), this);
    }
    /// <summary>
    /// Its dependency array comes only from the intention property, so the int property and the
    /// other flags never enter it.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyPlayIncreaseBaseHP() {
        if (_UpgradeComputedPropertyPlayIncreaseBaseHPDisposable != null) {_UpgradeComputedPropertyPlayIncreaseBaseHPDisposable.Dispose();}
        _UpgradeComputedPropertyPlayIncreaseBaseHPDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyPlayIncreaseBaseHPProperty.ToComputed(ComputeUpgradeComputedPropertyPlayIncreaseBaseHP, GetUpgradeComputedPropertyPlayIncreaseBaseHPDependents().ToArray()), this);
    }
    /// <summary>
    /// This is the first of the four Bomb resets. Each one uses its own Disposable field, so
    /// resetting one Bomb flag leaves the other three bindings untouched.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyBombAOE() {
        if (_UpgradeComputedPropertyBombAOEDisposable != null) {_UpgradeComputedPropertyBombAOEDisposable.Dispose();}
        _UpgradeComputedPropertyBombAOEDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyBombAOEProperty.ToComputed(ComputeUpgradeComputedPropertyBombAOE, GetUpgradeComputedPropertyBombAOEDependents().ToArray()), this);
    }
    /// <summary>
    /// Overriding GetUpgradeComputedPropertyBombDamageDependents changes which properties this
    /// reset passes to ToComputed, but the change only takes effect when this reset runs again.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyBombDamage() {
        if (_UpgradeComputedPropertyBombDamageDisposable != null) {_UpgradeComputedPropertyBombDamageDisposable.Dispose();}
        _UpgradeComputedPropertyBombDamageDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyBombDamageProperty.ToComputed(ComputeUpgradeComputedPropertyBombDamage, GetUpgradeComputedPropertyBombDamageDependents().ToArray()), this);
    }
    /// <summary>
    /// The stored value is whatever DisposeWith returns for this view model, and that object is
    /// what the next call here disposes.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyBombCooldown() {
        if (_UpgradeComputedPropertyBombCooldownDisposable != null) {_UpgradeComputedPropertyBombCooldownDisposable.Dispose();}
        _UpgradeComputedPropertyBombCooldownDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyBombCooldownProperty.ToComputed(ComputeUpgradeComputedPropertyBombCooldown, GetUpgradeComputedPropertyBombCooldownDependents().ToArray()), this);
    }
    public virtual void ResetUpgradeComputedPropertyBombMiniStun() {
        if (_UpgradeComputedPropertyBombMiniStunDisposable != null) {_UpgradeComputedPropertyBombMiniStunDisposable.Dispose();}
        _UpgradeComputedPropertyBombMiniStunDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyBombMiniStunProperty.ToComputed(ComputeUpgradeComputedPropertyBombMiniStun, GetUpgradeComputedPropertyBombMiniStunDependents().ToArray()), this);
    }
    /// <summary>
    /// The Rocket resets follow the Bomb ones; each reads and writes only its own flag and
    /// Disposable field.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyRocketAOE() {
        if (_UpgradeComputedPropertyRocketAOEDisposable != null) {_UpgradeComputedPropertyRocketAOEDisposable.Dispose();}
        _UpgradeComputedPropertyRocketAOEDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyRocketAOEProperty.ToComputed(ComputeUpgradeComputedPropertyRocketAOE, GetUpgradeComputedPropertyRocketAOEDependents().ToArray()), this);
    }
    public virtual void ResetUpgradeComputedPropertyRocketDamage() {
        if (_UpgradeComputedPropertyRocketDamageDisposable != null) {_UpgradeComputedPropertyRocketDamageDisposable.Dispose();}
        _UpgradeComputedPropertyRocketDamageDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyRocketDamageProperty.ToComputed(ComputeUpgradeComputedPropertyRocketDamage, GetUpgradeComputedPropertyRocketDamageDependents().ToArray()), this);
    }
    /// <summary>
    /// All five members for this flag use the RocketCooldow spelling, so a rename must touch the
    /// property, Disposable, Reset, Compute and Dependents members together, plus its AddComputer
    /// line in Bind.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyRocketCooldow() {
        if (_UpgradeComputedPropertyRocketCooldowDisposable != null) {_UpgradeComputedPropertyRocketCooldowDisposable.Dispose();}
        _UpgradeComputedPropertyRocketCooldowDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyRocketCooldowProperty.ToComputed(ComputeUpgradeComputedPropertyRocketCooldow, GetUpgradeComputedPropertyRocketCooldowDependents().ToArray()), this);
    }
    public virtual void ResetUpgradeComputedPropertyRocketDouble() {
        if (_UpgradeComputedPropertyRocketDoubleDisposable != null) {_UpgradeComputedPropertyRocketDoubleDisposable.Dispose();}
        _UpgradeComputedPropertyRocketDoubleDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyRocketDoubleProperty.ToComputed(ComputeUpgradeComputedPropertyRocketDouble, GetUpgradeComputedPropertyRocketDoubleDependents().ToArray()), this);
    }
    /// <summary>
    /// Bind resets both StopTime durations before both cooldowns; each of these resets touches only
    /// its own two fields.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyStopTimeFirtDuration() {
        if (_UpgradeComputedPropertyStopTimeFirtDurationDisposable != null) {_UpgradeComputedPropertyStopTimeFirtDurationDisposable.Dispose();}
        _UpgradeComputedPropertyStopTimeFirtDurationDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyStopTimeFirtDurationProperty.ToComputed(ComputeUpgradeComputedPropertyStopTimeFirtDuration, GetUpgradeComputedPropertyStopTimeFirtDurationDependents().ToArray()), this);
    }
    public virtual void ResetUpgradeComputedPropertyStopTimeSecondDuration() {
        if (_UpgradeComputedPropertyStopTimeSecondDurationDisposable != null) {_UpgradeComputedPropertyStopTimeSecondDurationDisposable.Dispose();}
        _UpgradeComputedPropertyStopTimeSecondDurationDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyStopTimeSecondDurationProperty.ToComputed(ComputeUpgradeComputedPropertyStopTimeSecondDuration, GetUpgradeComputedPropertyStopTimeSecondDurationDependents().ToArray()), this);
    }
    public virtual void ResetUpgradeComputedPropertyStopTimeFirtCooldown() {
        if (_UpgradeComputedPropertyStopTimeFirtCooldownDisposable != null) {_UpgradeComputedPropertyStopTimeFirtCooldownDisposable.Dispose();}
        _UpgradeComputedPropertyStopTimeFirtCooldownDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyStopTimeFirtCooldownProperty.ToComputed(ComputeUpgradeComputedPropertyStopTimeFirtCooldown, GetUpgradeComputedPropertyStopTimeFirtCooldownDependents().ToArray()), this);
    }
    public virtual void ResetUpgradeComputedPropertyStopTimeSecondCooldown() {
        if (_UpgradeComputedPropertyStopTimeSecondCooldownDisposable != null) {_UpgradeComputedPropertyStopTimeSecondCooldownDisposable.Dispose();}
        _UpgradeComputedPropertyStopTimeSecondCooldownDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyStopTimeSecondCooldownProperty.ToComputed(ComputeUpgradeComputedPropertyStopTimeSecondCooldown, GetUpgradeComputedPropertyStopTimeSecondCooldownDependents().ToArray()), this);
    }
    /// <summary>
    /// Sprint, Vanguard, Captain and ComeToUs carry no weapon prefix but follow the same
    /// dispose-then-bind pattern.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertySprint() {
        if (_UpgradeComputedPropertySprintDisposable != null) {_UpgradeComputedPropertySprintDisposable.Dispose();}
        _UpgradeComputedPropertySprintDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertySprintProperty.ToComputed(ComputeUpgradeComputedPropertySprint, GetUpgradeComputedPropertySprintDependents().ToArray()), this);
    }
    public virtual void ResetUpgradeComputedPropertyVanguard() {
        if (_UpgradeComputedPropertyVanguardDisposable != null) {_UpgradeComputedPropertyVanguardDisposable.Dispose();}
        _UpgradeComputedPropertyVanguardDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyVanguardProperty.ToComputed(ComputeUpgradeComputedPropertyVanguard, GetUpgradeComputedPropertyVanguardDependents().ToArray()), this);
    }
    public virtual void ResetUpgradeComputedPropertyCaptain() {
        if (_UpgradeComputedPropertyCaptainDisposable != null) {_UpgradeComputedPropertyCaptainDisposable.Dispose();}
        _UpgradeComputedPropertyCaptainDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyCaptainProperty.ToComputed(ComputeUpgradeComputedPropertyCaptain, GetUpgradeComputedPropertyCaptainDependents().ToArray()), this);
    }
    /// <summary>
    /// This is the last of the twenty resets Bind calls; once it returns, Bind moves on to the
    /// AddComputer calls.
    /// </summary>
    public virtual void ResetUpgradeComputedPropertyComeToUs() {
        if (_UpgradeComputedPropertyComeToUsDisposable != null) {_UpgradeComputedPropertyComeToUsDisposable.Dispose();}
        _UpgradeComputedPropertyComeToUsDisposable = ViewBindings.DisposeWith (_UpgradeComputedPropertyComeToUsProperty.ToComputed(ComputeUpgradeComputedPropertyComeToUs, GetUpgradeComputedPropertyComeToUsDependents().ToArray()), this);
    }
    /// <summary>
    /// Returns false. This default ignores the intention property, so with no override the binding
    /// has only false to produce whatever intention is set.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyPlayMoneyDropAmount() { return default(bool); }
    /// <summary>
    /// This is an iterator, so the yield executes only when the sequence is enumerated. Reset does
    /// that with ToArray and gets a one-element array.
    /// </summary>
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyPlayMoneyDropAmountDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// Returns false by default, like every Compute method in this class.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyPlayStateReward() { return default(bool); }
    /// <summary>
    /// Yielding further properties here would add them to the array handed to ToComputed, but only
    /// at the next Reset of this flag.
    /// </summary>
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyPlayStateRewardDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// An override that reads properties other than the intention should also list them in the
    /// Dependents method below, since only listed properties are passed to ToComputed.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyPlayIncreaseCritChange() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyPlayIncreaseCritChangeDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// With the base result of false, the BaseHP flag reads false until this method is overridden.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyPlayIncreaseBaseHP() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyPlayIncreaseBaseHPDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// Each Bomb Compute method is independent; overriding one leaves the other Bomb flags at
    /// false.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyBombAOE() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyBombAOEDependents() {
        yield return _UpgradeIntentionProperty;
    }
    public virtual bool ComputeUpgradeComputedPropertyBombDamage() { return default(bool); }
    /// <summary>
    /// Yields the same intention object as every other Dependents method, so all twenty flags share
    /// one dependency.
    /// </summary>
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyBombDamageDependents() {
        yield return _UpgradeIntentionProperty;
    }
    public virtual bool ComputeUpgradeComputedPropertyBombCooldown() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyBombCooldownDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// Returns false unless overridden; the MiniStun flag has no dependency besides the intention
    /// property.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyBombMiniStun() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyBombMiniStunDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// The Rocket Compute methods mirror the Bomb ones: each returns false and is virtual.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyRocketAOE() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyRocketAOEDependents() {
        yield return _UpgradeIntentionProperty;
    }
    public virtual bool ComputeUpgradeComputedPropertyRocketDamage() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyRocketDamageDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// Matches the RocketCooldow spelling of its Reset method, which passes this method by name to
    /// ToComputed.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyRocketCooldow() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyRocketCooldowDependents() {
        yield return _UpgradeIntentionProperty;
    }
    public virtual bool ComputeUpgradeComputedPropertyRocketDouble() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyRocketDoubleDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// The four StopTime Compute methods each return false independently of one another.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyStopTimeFirtDuration() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyStopTimeFirtDurationDependents() {
        yield return _UpgradeIntentionProperty;
    }
    public virtual bool ComputeUpgradeComputedPropertyStopTimeSecondDuration() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyStopTimeSecondDurationDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// Overriding only this method changes the First cooldown flag without touching the First
    /// duration flag.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyStopTimeFirtCooldown() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyStopTimeFirtCooldownDependents() {
        yield return _UpgradeIntentionProperty;
    }
    public virtual bool ComputeUpgradeComputedPropertyStopTimeSecondCooldown() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyStopTimeSecondCooldownDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// Returns false unless overridden; Sprint's Reset uses this method and the Dependents method
    /// below.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertySprint() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertySprintDependents() {
        yield return _UpgradeIntentionProperty;
    }
    public virtual bool ComputeUpgradeComputedPropertyVanguard() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyVanguardDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// Returns false by default; the Captain flag feeds GoCaptain through Bind.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyCaptain() { return default(bool); }
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyCaptainDependents() {
        yield return _UpgradeIntentionProperty;
    }
    /// <summary>
    /// This is the last Compute method and returns false by default like the other nineteen.
    /// </summary>
    public virtual bool ComputeUpgradeComputedPropertyComeToUs() { return default(bool); }
    /// <summary>
    /// If _UpgradeIntentionProperty is still null when Reset enumerates this sequence, the array
    /// holds a single null entry rather than being empty.
    /// </summary>
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetUpgradeComputedPropertyComeToUsDependents() {
        yield return _UpgradeIntentionProperty;
    }
}
