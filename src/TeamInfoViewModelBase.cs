/*
 * Holds team screen state: a character intention and a train intention, a state machine driven by
 * each, five base stats, and a copy of those five stats for each of red, purple and green. Bind
 * builds every property and then sets up eight computed bool flags. Three of them depend on the
 * character intention and five on the train intention. Finally, Bind hands each flag to the
 * matching transition of its state machine. Each flag gets its value from a Compute method,
 * watches what its Get…Dependents method yields, and is rebuilt by its Reset method. All of these
 * are virtual, so a subclass can supply the real logic.
 */
using System;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// Every Compute method here returns false, and each dependents list holds exactly one property.
/// Until a subclass overrides them, every computed flag's computation yields false whatever the
/// intentions hold.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class TeamInfoViewModelBase : ViewModel
{
    /// <summary>
    /// One handle per computed flag. It is null before the first Reset and is kept so the next
    /// Reset can dispose the old computation before building a new one.
    /// </summary>
    System.IDisposable _TeamInfoComputedPropertyRedCharacterDisposable;
    System.IDisposable _TeamInfoComputedPropertyPurpleCharacterDisposable;
    System.IDisposable _TeamInfoComputedPropertyGreenCharacterDisposable;
    System.IDisposable _TeamInfoComputedPropertyTrainDamageDisposable;
    System.IDisposable _TeamInfoComputedPropertyTrainSpecialDisposable;
    System.IDisposable _TeamInfoComputedPropertyTrainReloadDisposable;
    System.IDisposable _TeamInfoComputedPropertyTrainClipDisposable;
    System.IDisposable _TeamInfoComputedPropertyTrainFirerateDisposable;
    /// <summary>
    /// The intention that the red, purple and green flags list as their only dependency.
    /// </summary>
    public P<CharacterIntention> _CharacterIntentionProperty;
    /// <summary>
    /// Its GoRed, GoPurple and GoGreen transitions receive the three character flags at the end of
    /// Bind.
    /// </summary>
    public TeamInfoStateMachine _TeamInfoStateProperty;
    /// <summary>
    /// The intention that all five training flags list as their only dependency.
    /// </summary>
    public P<TrainIntention> _TrainIntentionProperty;
    /// <summary>
    /// Its GoDamage, GoSpecial, GoReload, GoClip and GoFirerate transitions receive the five
    /// training flags in Bind.
    /// </summary>
    public TeamInfoTrainStateMachine _TeamInfoTrainStateProperty;
    /// <summary>
    /// Five stat values. The same five repeat below for each of the three colours, so there are 20
    /// float stats in all.
    /// </summary>
    public P<float> _DamageProperty;
    public P<float> _SpecialProperty;
    public P<float> _ReloadProperty;
    public P<float> _ClipProperty;
    public P<float> _FirerateProperty;
    public P<float> _RedDamageProperty;
    public P<float> _RedSpecialProperty;
    public P<float> _RedReloadProperty;
    public P<float> _RedClipProperty;
    public P<float> _RedFirerateProperty;
    public P<float> _PurpleDamageProperty;
    public P<float> _PurpleSpecialProperty;
    public P<float> _PurpleReloadProperty;
    public P<float> _PurpleClipProperty;
    public P<float> _PurpleFirerateProperty;
    public P<float> _GreenDamageProperty;
    public P<float> _GreenSpecialProperty;
    public P<float> _GreenReloadProperty;
    public P<float> _GreenClipProperty;
    public P<float> _GreenFirerateProperty;
    /// <summary>
    /// Computed flags. This class never assigns them directly; they take their values through the
    /// computation each Reset sets up.
    /// </summary>
    public P<bool> _TeamInfoComputedPropertyRedCharacterProperty;
    public P<bool> _TeamInfoComputedPropertyPurpleCharacterProperty;
    public P<bool> _TeamInfoComputedPropertyGreenCharacterProperty;
    public P<bool> _TeamInfoComputedPropertyTrainDamageProperty;
    public P<bool> _TeamInfoComputedPropertyTrainSpecialProperty;
    public P<bool> _TeamInfoComputedPropertyTrainReloadProperty;
    public P<bool> _TeamInfoComputedPropertyTrainClipProperty;
    public P<bool> _TeamInfoComputedPropertyTrainFirerateProperty;
    /// <summary>
    /// _cmdTrain carries an int argument; every other command here carries only the sender.
    /// </summary>
    protected CommandWithSenderAndArgument<TeamInfoViewModel, int> _cmdTrain;
    protected CommandWithSender<TeamInfoViewModel> _cmdRed;
    protected CommandWithSender<TeamInfoViewModel> _cmdPurple;
    protected CommandWithSender<TeamInfoViewModel> _cmdGreen;
    protected CommandWithSender<TeamInfoViewModel> _cmdDamage;
    protected CommandWithSender<TeamInfoViewModel> _cmdSpecial;
    protected CommandWithSender<TeamInfoViewModel> _cmdReload;
    protected CommandWithSender<TeamInfoViewModel> _cmdClip;
    protected CommandWithSender<TeamInfoViewModel> _cmdFirerate;
    protected CommandWithSender<TeamInfoViewModel> _cmdCheckUpdate;
    public TeamInfoViewModelBase (TeamInfoControllerBase controller, bool initialize = true)
        : base(controller, initialize)
    {
    }

    public TeamInfoViewModelBase ()
    {
    }

    public override void Bind ()
    {
        // The base binding runs first, then every property, so the Reset calls further down find
        // all their fields already assigned.
        base.Bind();
        // The intentions must exist before the Resets run, because each dependents list reads them
        // when it is turned into an array.
        _CharacterIntentionProperty = new P<CharacterIntention>(this, "CharacterIntention");
        _TeamInfoStateProperty = new TeamInfoStateMachine(this, "TeamInfoState");
        _TrainIntentionProperty = new P<TrainIntention>(this, "TrainIntention");
        _TeamInfoTrainStateProperty = new TeamInfoTrainStateMachine(this, "TeamInfoTrainState");
        _DamageProperty = new P<float>(this, "Damage");
        _SpecialProperty = new P<float>(this, "Special");
        _ReloadProperty = new P<float>(this, "Reload");
        _ClipProperty = new P<float>(this, "Clip");
        _FirerateProperty = new P<float>(this, "Firerate");
        _RedDamageProperty = new P<float>(this, "RedDamage");
        _RedSpecialProperty = new P<float>(this, "RedSpecial");
        _RedReloadProperty = new P<float>(this, "RedReload");
        _RedClipProperty = new P<float>(this, "RedClip");
        _RedFirerateProperty = new P<float>(this, "RedFirerate");
        _PurpleDamageProperty = new P<float>(this, "PurpleDamage");
        _PurpleSpecialProperty = new P<float>(this, "PurpleSpecial");
        _PurpleReloadProperty = new P<float>(this, "PurpleReload");
        _PurpleClipProperty = new P<float>(this, "PurpleClip");
        _PurpleFirerateProperty = new P<float>(this, "PurpleFirerate");
        _GreenDamageProperty = new P<float>(this, "GreenDamage");
        _GreenSpecialProperty = new P<float>(this, "GreenSpecial");
        _GreenReloadProperty = new P<float>(this, "GreenReload");
        _GreenClipProperty = new P<float>(this, "GreenClip");
        _GreenFirerateProperty = new P<float>(this, "GreenFirerate");
        _TeamInfoComputedPropertyRedCharacterProperty = new P<bool>(this, "TeamInfoComputedPropertyRedCharacter");
        _TeamInfoComputedPropertyPurpleCharacterProperty = new P<bool>(this, "TeamInfoComputedPropertyPurpleCharacter");
        _TeamInfoComputedPropertyGreenCharacterProperty = new P<bool>(this, "TeamInfoComputedPropertyGreenCharacter");
        _TeamInfoComputedPropertyTrainDamageProperty = new P<bool>(this, "TeamInfoComputedPropertyTrainDamage");
        _TeamInfoComputedPropertyTrainSpecialProperty = new P<bool>(this, "TeamInfoComputedPropertyTrainSpecial");
        _TeamInfoComputedPropertyTrainReloadProperty = new P<bool>(this, "TeamInfoComputedPropertyTrainReload");
        _TeamInfoComputedPropertyTrainClipProperty = new P<bool>(this, "TeamInfoComputedPropertyTrainClip");
        _TeamInfoComputedPropertyTrainFirerateProperty = new P<bool>(this, "TeamInfoComputedPropertyTrainFirerate");
        // On a first Bind the handles are still null, so each Reset only builds. If Bind runs
        // again, the earlier computations are disposed first.
        ResetTeamInfoComputedPropertyRedCharacter();
        ResetTeamInfoComputedPropertyPurpleCharacter();
        ResetTeamInfoComputedPropertyGreenCharacter();
        ResetTeamInfoComputedPropertyTrainDamage();
        ResetTeamInfoComputedPropertyTrainSpecial();
        ResetTeamInfoComputedPropertyTrainReload();
        ResetTeamInfoComputedPropertyTrainClip();
        ResetTeamInfoComputedPropertyTrainFirerate();
        // Flags are linked only after all eight Resets, so each flag handed to a transition
        // already has its computation in place.
        _TeamInfoStateProperty.GoRed.AddComputer(_TeamInfoComputedPropertyRedCharacterProperty);
        _TeamInfoStateProperty.GoPurple.AddComputer(_TeamInfoComputedPropertyPurpleCharacterProperty);
        _TeamInfoStateProperty.GoGreen.AddComputer(_TeamInfoComputedPropertyGreenCharacterProperty);
        // The five training flags go to the train state machine, one per transition, in the same
        // order as the fields.
        _TeamInfoTrainStateProperty.GoDamage.AddComputer(_TeamInfoComputedPropertyTrainDamageProperty);
        _TeamInfoTrainStateProperty.GoSpecial.AddComputer(_TeamInfoComputedPropertyTrainSpecialProperty);
        _TeamInfoTrainStateProperty.GoReload.AddComputer(_TeamInfoComputedPropertyTrainReloadProperty);
        _TeamInfoTrainStateProperty.GoClip.AddComputer(_TeamInfoComputedPropertyTrainClipProperty);
        _TeamInfoTrainStateProperty.GoFirerate.AddComputer(_TeamInfoComputedPropertyTrainFirerateProperty);
    }

    /// <summary>
    /// Rebuilds the red character flag from ComputeTeamInfoComputedPropertyRedCharacter and its
    /// current dependents. Call it again after changing what the dependents method yields, since
    /// that list is copied into an array only here.
    /// </summary>
    public virtual void ResetTeamInfoComputedPropertyRedCharacter ()
    {
        // Skipped on the first call, when no computation exists yet.
        if (_TeamInfoComputedPropertyRedCharacterDisposable != null) {
            _TeamInfoComputedPropertyRedCharacterDisposable.Dispose();
        }
        // ToArray enumerates the dependents immediately. The result of ToComputed passes through
        // DisposeWith(this) and is stored, so the next Reset can dispose it.
        _TeamInfoComputedPropertyRedCharacterDisposable = _TeamInfoComputedPropertyRedCharacterProperty.ToComputed(ComputeTeamInfoComputedPropertyRedCharacter, GetTeamInfoComputedPropertyRedCharacterDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Same steps as the red flag, for the purple flag, which also depends on the character
    /// intention.
    /// </summary>
    public virtual void ResetTeamInfoComputedPropertyPurpleCharacter ()
    {
        if (_TeamInfoComputedPropertyPurpleCharacterDisposable != null) {
            _TeamInfoComputedPropertyPurpleCharacterDisposable.Dispose();
        }
        _TeamInfoComputedPropertyPurpleCharacterDisposable = _TeamInfoComputedPropertyPurpleCharacterProperty.ToComputed(ComputeTeamInfoComputedPropertyPurpleCharacter, GetTeamInfoComputedPropertyPurpleCharacterDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Same steps again, for the green flag.
    /// </summary>
    public virtual void ResetTeamInfoComputedPropertyGreenCharacter ()
    {
        if (_TeamInfoComputedPropertyGreenCharacterDisposable != null) {
            _TeamInfoComputedPropertyGreenCharacterDisposable.Dispose();
        }
        _TeamInfoComputedPropertyGreenCharacterDisposable = _TeamInfoComputedPropertyGreenCharacterProperty.ToComputed(ComputeTeamInfoComputedPropertyGreenCharacter, GetTeamInfoComputedPropertyGreenCharacterDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Rebuilds the damage training flag the same way as the character flags, but its dependents
    /// come from the train intention.
    /// </summary>
    public virtual void ResetTeamInfoComputedPropertyTrainDamage ()
    {
        if (_TeamInfoComputedPropertyTrainDamageDisposable != null) {
            _TeamInfoComputedPropertyTrainDamageDisposable.Dispose();
        }
        _TeamInfoComputedPropertyTrainDamageDisposable = _TeamInfoComputedPropertyTrainDamageProperty.ToComputed(ComputeTeamInfoComputedPropertyTrainDamage, GetTeamInfoComputedPropertyTrainDamageDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Same steps, for the special training flag.
    /// </summary>
    public virtual void ResetTeamInfoComputedPropertyTrainSpecial ()
    {
        if (_TeamInfoComputedPropertyTrainSpecialDisposable != null) {
            _TeamInfoComputedPropertyTrainSpecialDisposable.Dispose();
        }
        _TeamInfoComputedPropertyTrainSpecialDisposable = _TeamInfoComputedPropertyTrainSpecialProperty.ToComputed(ComputeTeamInfoComputedPropertyTrainSpecial, GetTeamInfoComputedPropertyTrainSpecialDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Same steps, for the reload training flag.
    /// </summary>
    public virtual void ResetTeamInfoComputedPropertyTrainReload ()
    {
        if (_TeamInfoComputedPropertyTrainReloadDisposable != null) {
            _TeamInfoComputedPropertyTrainReloadDisposable.Dispose();
        }
        _TeamInfoComputedPropertyTrainReloadDisposable = _TeamInfoComputedPropertyTrainReloadProperty.ToComputed(ComputeTeamInfoComputedPropertyTrainReload, GetTeamInfoComputedPropertyTrainReloadDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Same steps, for the clip training flag.
    /// </summary>
    public virtual void ResetTeamInfoComputedPropertyTrainClip ()
    {
        if (_TeamInfoComputedPropertyTrainClipDisposable != null) {
            _TeamInfoComputedPropertyTrainClipDisposable.Dispose();
        }
        _TeamInfoComputedPropertyTrainClipDisposable = _TeamInfoComputedPropertyTrainClipProperty.ToComputed(ComputeTeamInfoComputedPropertyTrainClip, GetTeamInfoComputedPropertyTrainClipDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Same steps, for the firerate training flag.
    /// </summary>
    public virtual void ResetTeamInfoComputedPropertyTrainFirerate ()
    {
        if (_TeamInfoComputedPropertyTrainFirerateDisposable != null) {
            _TeamInfoComputedPropertyTrainFirerateDisposable.Dispose();
        }
        _TeamInfoComputedPropertyTrainFirerateDisposable = _TeamInfoComputedPropertyTrainFirerateProperty.ToComputed(ComputeTeamInfoComputedPropertyTrainFirerate, GetTeamInfoComputedPropertyTrainFirerateDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Returns false, the default bool, until overridden. An override should read only the
    /// properties its dependents method yields, since those are the ones passed to ToComputed.
    /// </summary>
    public virtual bool ComputeTeamInfoComputedPropertyRedCharacter ()
    {
        return default(bool);
    }
    /// <summary>
    /// An iterator yielding just the character intention. An override may yield more, but the new
    /// list takes effect only after the Reset method runs again.
    /// </summary>
    public virtual IEnumerable<IObservableProperty> GetTeamInfoComputedPropertyRedCharacterDependents ()
    {
        yield return _CharacterIntentionProperty;
    }
    /// <summary>
    /// Returns false until overridden, like the red flag.
    /// </summary>
    public virtual bool ComputeTeamInfoComputedPropertyPurpleCharacter ()
    {
        return default(bool);
    }
    /// <summary>
    /// Yields only the character intention, as for red.
    /// </summary>
    public virtual IEnumerable<IObservableProperty> GetTeamInfoComputedPropertyPurpleCharacterDependents ()
    {
        yield return _CharacterIntentionProperty;
    }
    /// <summary>
    /// Returns false until overridden.
    /// </summary>
    public virtual bool ComputeTeamInfoComputedPropertyGreenCharacter ()
    {
        return default(bool);
    }
    /// <summary>
    /// Yields only the character intention, so all three character flags share one dependency.
    /// </summary>
    public virtual IEnumerable<IObservableProperty> GetTeamInfoComputedPropertyGreenCharacterDependents ()
    {
        yield return _CharacterIntentionProperty;
    }
    /// <summary>
    /// Returns false until overridden, like the character flags.
    /// </summary>
    public virtual bool ComputeTeamInfoComputedPropertyTrainDamage ()
    {
        return default(bool);
    }
    /// <summary>
    /// Yields only the train intention, so the five training flags share one dependency.
    /// </summary>
    public virtual IEnumerable<IObservableProperty> GetTeamInfoComputedPropertyTrainDamageDependents ()
    {
        yield return _TrainIntentionProperty;
    }
    /// <summary>
    /// Returns false until overridden.
    /// </summary>
    public virtual bool ComputeTeamInfoComputedPropertyTrainSpecial ()
    {
        return default(bool);
    }
    public virtual IEnumerable<IObservableProperty> GetTeamInfoComputedPropertyTrainSpecialDependents ()
    {
        yield return _TrainIntentionProperty;
    }
    /// <summary>
    /// Returns false until overridden.
    /// </summary>
    public virtual bool ComputeTeamInfoComputedPropertyTrainReload ()
    {
        return default(bool);
    }
    public virtual IEnumerable<IObservableProperty> GetTeamInfoComputedPropertyTrainReloadDependents ()
    {
        yield return _TrainIntentionProperty;
    }
    /// <summary>
    /// Returns false until overridden.
    /// </summary>
    public virtual bool ComputeTeamInfoComputedPropertyTrainClip ()
    {
        return default(bool);
    }
    public virtual IEnumerable<IObservableProperty> GetTeamInfoComputedPropertyTrainClipDependents ()
    {
        yield return _TrainIntentionProperty;
    }
    /// <summary>
    /// Returns false until overridden; it is the last of the eight Compute methods.
    /// </summary>
    public virtual bool ComputeTeamInfoComputedPropertyTrainFirerate ()
    {
        return default(bool);
    }
    public virtual IEnumerable<IObservableProperty> GetTeamInfoComputedPropertyTrainFirerateDependents ()
    {
        yield return _TrainIntentionProperty;
    }
}
