/*
 * Holds the observable state behind a team view: two enum choices, two state machines, twenty
 * float stats and eight booleans derived from the enums. All of them are stored in P<T> or state
 * machine fields inherited from TeamInfoViewModelBase. The properties here only pass reads and
 * writes through to each field's Value, so every change goes through that wrapper. WireCommands
 * binds ten commands to the controller's handlers, each carrying this view model as sender. Write
 * and Read persist the enums as integers, the state machines by state name and every float under
 * its own key, while FillProperties and FillCommands publish the same members as metadata lists.
 */
using Invert.Common.UI;
using Invert.Core;
using Invert.Core.GraphDesigner.Unity;
using Invert.StateMachine;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Concrete view model over TeamInfoViewModelBase: it supplies the computed-value methods, the
/// typed property wrappers, command wiring, serialization and the property and command metadata.
/// </summary>
public class TeamInfoViewModel : TeamInfoViewModelBase
{

    /// <summary>
    /// Back-reference to an owning map menu view model. It is a plain field, not a P&lt;T&gt;, so
    /// setting it raises nothing, and it is neither written by Write nor listed in FillProperties.
    /// </summary>
    MapMenuViewModel _ParentMapMenu;

    /// <summary>
    /// Passes the controller and the initialize flag unchanged to the base constructor and adds no
    /// setup of its own.
    /// </summary>
    public TeamInfoViewModel(TeamInfoControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    /// <summary>
    /// Creates the view model without a controller, leaving all setup to the base class's
    /// parameterless constructor.
    /// </summary>
    public TeamInfoViewModel()
    {
    }

    /// <summary>
    /// Derives the red flag from the current CharacterIntention. The three character checks compare
    /// against different members, so at most one of them is true. With CharacterIntention set to
    /// Purple, this returns false, the Purple check returns true and the Green check returns false.
    /// A value matching none of the three makes all three false.
    /// </summary>
    public override bool ComputeTeamInfoComputedPropertyRedCharacter()
    {
        return CharacterIntention == CharacterIntention.Red;
    }

    public override bool ComputeTeamInfoComputedPropertyPurpleCharacter()
    {
        return CharacterIntention == CharacterIntention.Purple;
    }

    public override bool ComputeTeamInfoComputedPropertyGreenCharacter()
    {
        return CharacterIntention == CharacterIntention.Green;
    }

    /// <summary>
    /// The five train checks work the same way on TrainIntention. With TrainIntention set to
    /// Reload, only ComputeTeamInfoComputedPropertyTrainReload returns true, and the Damage,
    /// Special, Clip and Firerate checks return false.
    /// </summary>
    public override bool ComputeTeamInfoComputedPropertyTrainDamage()
    {
        return TrainIntention == TrainIntention.Damage;
    }

    public override bool ComputeTeamInfoComputedPropertyTrainSpecial()
    {
        return TrainIntention == TrainIntention.Special;
    }

    public override bool ComputeTeamInfoComputedPropertyTrainReload()
    {
        return TrainIntention == TrainIntention.Reload;
    }

    public override bool ComputeTeamInfoComputedPropertyTrainClip()
    {
        return TrainIntention == TrainIntention.Clip;
    }

    public override bool ComputeTeamInfoComputedPropertyTrainFirerate()
    {
        return TrainIntention == TrainIntention.Firerate;
    }

    #region  Properties

    /// <summary>
    /// Exposes the observable wrapper itself so a caller can observe or bind to changes, while
    /// CharacterIntention below reads and writes only its current value.
    /// </summary>
    public virtual P<CharacterIntention> CharacterIntentionProperty
    {
        get { return _CharacterIntentionProperty; }
    }

    /// <summary>
    /// Setting this goes through the wrapper's Value setter. The three character Compute methods
    /// read it, and Write stores it as an integer.
    /// </summary>
    public virtual CharacterIntention CharacterIntention
    {
        get
        {
            return _CharacterIntentionProperty.Value;
        }
        set
        {
            _CharacterIntentionProperty.Value = value;
        }
    }

    /// <summary>
    /// Returns the state machine object itself. TeamInfoState below gets or sets its current state
    /// through Value, whereas Read restores it through SetState with a stored state name.
    /// </summary>
    public virtual TeamInfoStateMachine TeamInfoStateProperty
    {
        get { return _TeamInfoStateProperty; }
    }

    public virtual Invert.StateMachine.State TeamInfoState
    {
        get
        {
            return _TeamInfoStateProperty.Value;
        }
        set
        {
            _TeamInfoStateProperty.Value = value;
        }
    }

    /// <summary>
    /// Same pattern as CharacterIntention, applied to the training choice. The wrapper is exposed
    /// for binding, and TrainIntention below reads or writes its Value, which the five train
    /// Compute methods compare against.
    /// </summary>
    public virtual P<TrainIntention> TrainIntentionProperty
    {
        get { return _TrainIntentionProperty; }
    }

    public virtual TrainIntention TrainIntention
    {
        get
        {
            return _TrainIntentionProperty.Value;
        }
        set
        {
            _TrainIntentionProperty.Value = value;
        }
    }

    /// <summary>
    /// Second state machine, handled like TeamInfoStateProperty: Write stores its current state by
    /// name and Read restores it by name.
    /// </summary>
    public virtual TeamInfoTrainStateMachine TeamInfoTrainStateProperty
    {
        get { return _TeamInfoTrainStateProperty; }
    }

    public virtual Invert.StateMachine.State TeamInfoTrainState
    {
        get
        {
            return _TeamInfoTrainStateProperty.Value;
        }
        set
        {
            _TeamInfoTrainStateProperty.Value = value;
        }
    }

    /// <summary>
    /// Damage, Special, Reload, Clip and Firerate are five independent floats. Nothing in this
    /// class copies the per-colour values further down into them, so any such update happens
    /// outside this class.
    /// </summary>
    public virtual P<float> DamageProperty
    {
        get { return _DamageProperty; }
    }

    public virtual float Damage
    {
        get
        {
            return _DamageProperty.Value;
        }
        set
        {
            _DamageProperty.Value = value;
        }
    }

    public virtual P<float> SpecialProperty
    {
        get { return _SpecialProperty; }
    }

    public virtual float Special
    {
        get
        {
            return _SpecialProperty.Value;
        }
        set
        {
            _SpecialProperty.Value = value;
        }
    }

    public virtual P<float> ReloadProperty
    {
        get { return _ReloadProperty; }
    }

    public virtual float Reload
    {
        get
        {
            return _ReloadProperty.Value;
        }
        set
        {
            _ReloadProperty.Value = value;
        }
    }

    public virtual P<float> ClipProperty
    {
        get { return _ClipProperty; }
    }

    public virtual float Clip
    {
        get
        {
            return _ClipProperty.Value;
        }
        set
        {
            _ClipProperty.Value = value;
        }
    }

    public virtual P<float> FirerateProperty
    {
        get { return _FirerateProperty; }
    }

    public virtual float Firerate
    {
        get
        {
            return _FirerateProperty.Value;
        }
        set
        {
            _FirerateProperty.Value = value;
        }
    }

    /// <summary>
    /// The per-colour stats start here: five floats for each of Red, Purple and Green. Each is a
    /// plain pass-through to its own P&lt;float&gt; and is serialized under a key equal to its
    /// property name.
    /// </summary>
    public virtual P<float> RedDamageProperty
    {
        get { return _RedDamageProperty; }
    }

    public virtual float RedDamage
    {
        get
        {
            return _RedDamageProperty.Value;
        }
        set
        {
            _RedDamageProperty.Value = value;
        }
    }

    public virtual P<float> RedSpecialProperty
    {
        get { return _RedSpecialProperty; }
    }

    public virtual float RedSpecial
    {
        get
        {
            return _RedSpecialProperty.Value;
        }
        set
        {
            _RedSpecialProperty.Value = value;
        }
    }

    public virtual P<float> RedReloadProperty
    {
        get { return _RedReloadProperty; }
    }

    public virtual float RedReload
    {
        get
        {
            return _RedReloadProperty.Value;
        }
        set
        {
            _RedReloadProperty.Value = value;
        }
    }

    public virtual P<float> RedClipProperty
    {
        get { return _RedClipProperty; }
    }

    public virtual float RedClip
    {
        get
        {
            return _RedClipProperty.Value;
        }
        set
        {
            _RedClipProperty.Value = value;
        }
    }

    public virtual P<float> RedFirerateProperty
    {
        get { return _RedFirerateProperty; }
    }

    public virtual float RedFirerate
    {
        get
        {
            return _RedFirerateProperty.Value;
        }
        set
        {
            _RedFirerateProperty.Value = value;
        }
    }

    /// <summary>
    /// Purple block, same shape as the Red block; Write and Read handle it between Red and Green.
    /// </summary>
    public virtual P<float> PurpleDamageProperty
    {
        get { return _PurpleDamageProperty; }
    }

    public virtual float PurpleDamage
    {
        get
        {
            return _PurpleDamageProperty.Value;
        }
        set
        {
            _PurpleDamageProperty.Value = value;
        }
    }

    public virtual P<float> PurpleSpecialProperty
    {
        get { return _PurpleSpecialProperty; }
    }

    public virtual float PurpleSpecial
    {
        get
        {
            return _PurpleSpecialProperty.Value;
        }
        set
        {
            _PurpleSpecialProperty.Value = value;
        }
    }

    public virtual P<float> PurpleReloadProperty
    {
        get { return _PurpleReloadProperty; }
    }

    public virtual float PurpleReload
    {
        get
        {
            return _PurpleReloadProperty.Value;
        }
        set
        {
            _PurpleReloadProperty.Value = value;
        }
    }

    public virtual P<float> PurpleClipProperty
    {
        get { return _PurpleClipProperty; }
    }

    public virtual float PurpleClip
    {
        get
        {
            return _PurpleClipProperty.Value;
        }
        set
        {
            _PurpleClipProperty.Value = value;
        }
    }

    public virtual P<float> PurpleFirerateProperty
    {
        get { return _PurpleFirerateProperty; }
    }

    public virtual float PurpleFirerate
    {
        get
        {
            return _PurpleFirerateProperty.Value;
        }
        set
        {
            _PurpleFirerateProperty.Value = value;
        }
    }

    /// <summary>
    /// Green block, the last of the three per-colour groups. Write, Read and FillProperties all
    /// handle it after Red and Purple, in the same stat order.
    /// </summary>
    public virtual P<float> GreenDamageProperty
    {
        get { return _GreenDamageProperty; }
    }

    public virtual float GreenDamage
    {
        get
        {
            return _GreenDamageProperty.Value;
        }
        set
        {
            _GreenDamageProperty.Value = value;
        }
    }

    public virtual P<float> GreenSpecialProperty
    {
        get { return _GreenSpecialProperty; }
    }

    public virtual float GreenSpecial
    {
        get
        {
            return _GreenSpecialProperty.Value;
        }
        set
        {
            _GreenSpecialProperty.Value = value;
        }
    }

    public virtual P<float> GreenReloadProperty
    {
        get { return _GreenReloadProperty; }
    }

    public virtual float GreenReload
    {
        get
        {
            return _GreenReloadProperty.Value;
        }
        set
        {
            _GreenReloadProperty.Value = value;
        }
    }

    public virtual P<float> GreenClipProperty
    {
        get { return _GreenClipProperty; }
    }

    public virtual float GreenClip
    {
        get
        {
            return _GreenClipProperty.Value;
        }
        set
        {
            _GreenClipProperty.Value = value;
        }
    }

    public virtual P<float> GreenFirerateProperty
    {
        get { return _GreenFirerateProperty; }
    }

    public virtual float GreenFirerate
    {
        get
        {
            return _GreenFirerateProperty.Value;
        }
        set
        {
            _GreenFirerateProperty.Value = value;
        }
    }
    /// <summary>
    /// The eight computed booleans start here. Each has a Compute method of matching name above
    /// that derives its value from CharacterIntention or TrainIntention. This class never assigns
    /// these properties itself, and FillProperties sets the last flag only for these eight.
    /// </summary>
    public virtual P<bool> TeamInfoComputedPropertyRedCharacterProperty
    {
        get { return _TeamInfoComputedPropertyRedCharacterProperty; }
    }

    /// <summary>
    /// Reads and writes the stored boolean only. It does not call
    /// ComputeTeamInfoComputedPropertyRedCharacter, so the value is whatever was last assigned to
    /// the wrapper.
    /// </summary>
    public virtual bool TeamInfoComputedPropertyRedCharacter
    {
        get
        {
            return _TeamInfoComputedPropertyRedCharacterProperty.Value;
        }
        set
        {
            _TeamInfoComputedPropertyRedCharacterProperty.Value = value;
        }
    }

    public virtual P<bool> TeamInfoComputedPropertyPurpleCharacterProperty
    {
        get { return _TeamInfoComputedPropertyPurpleCharacterProperty; }
    }

    public virtual bool TeamInfoComputedPropertyPurpleCharacter
    {
        get
        {
            return _TeamInfoComputedPropertyPurpleCharacterProperty.Value;
        }
        set
        {
            _TeamInfoComputedPropertyPurpleCharacterProperty.Value = value;
        }
    }

    public virtual P<bool> TeamInfoComputedPropertyGreenCharacterProperty
    {
        get { return _TeamInfoComputedPropertyGreenCharacterProperty; }
    }

    public virtual bool TeamInfoComputedPropertyGreenCharacter
    {
        get
        {
            return _TeamInfoComputedPropertyGreenCharacterProperty.Value;
        }
        set
        {
            _TeamInfoComputedPropertyGreenCharacterProperty.Value = value;
        }
    }

    /// <summary>
    /// The five train flags relate to TrainIntention in the same way the three character flags
    /// relate to CharacterIntention.
    /// </summary>
    public virtual P<bool> TeamInfoComputedPropertyTrainDamageProperty
    {
        get { return _TeamInfoComputedPropertyTrainDamageProperty; }
    }

    public virtual bool TeamInfoComputedPropertyTrainDamage
    {
        get
        {
            return _TeamInfoComputedPropertyTrainDamageProperty.Value;
        }
        set
        {
            _TeamInfoComputedPropertyTrainDamageProperty.Value = value;
        }
    }

    public virtual P<bool> TeamInfoComputedPropertyTrainSpecialProperty
    {
        get { return _TeamInfoComputedPropertyTrainSpecialProperty; }
    }

    public virtual bool TeamInfoComputedPropertyTrainSpecial
    {
        get
        {
            return _TeamInfoComputedPropertyTrainSpecialProperty.Value;
        }
        set
        {
            _TeamInfoComputedPropertyTrainSpecialProperty.Value = value;
        }
    }

    public virtual P<bool> TeamInfoComputedPropertyTrainReloadProperty
    {
        get { return _TeamInfoComputedPropertyTrainReloadProperty; }
    }

    public virtual bool TeamInfoComputedPropertyTrainReload
    {
        get
        {
            return _TeamInfoComputedPropertyTrainReloadProperty.Value;
        }
        set
        {
            _TeamInfoComputedPropertyTrainReloadProperty.Value = value;
        }
    }

    public virtual P<bool> TeamInfoComputedPropertyTrainClipProperty
    {
        get { return _TeamInfoComputedPropertyTrainClipProperty; }
    }

    public virtual bool TeamInfoComputedPropertyTrainClip
    {
        get
        {
            return _TeamInfoComputedPropertyTrainClipProperty.Value;
        }
        set
        {
            _TeamInfoComputedPropertyTrainClipProperty.Value = value;
        }
    }

    public virtual P<bool> TeamInfoComputedPropertyTrainFirerateProperty
    {
        get { return _TeamInfoComputedPropertyTrainFirerateProperty; }
    }

    public virtual bool TeamInfoComputedPropertyTrainFirerate
    {
        get
        {
            return _TeamInfoComputedPropertyTrainFirerateProperty.Value;
        }
        set
        {
            _TeamInfoComputedPropertyTrainFirerateProperty.Value = value;
        }
    }
    #endregion
    #region  Commands

    /// <summary>
    /// This is the only command that takes an argument: its handler receives this view model and an
    /// int. That is why FillCommands registers it with ParameterType int, while the other nine use
    /// void.
    /// </summary>
    public virtual CommandWithSenderAndArgument<TeamInfoViewModel, int> cmdTrain
    {
        get { return _cmdTrain; }
        set { _cmdTrain = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdRed
    {
        get { return _cmdRed; }
        set { _cmdRed = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdPurple
    {
        get { return _cmdPurple; }
        set { _cmdPurple = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdGreen
    {
        get { return _cmdGreen; }
        set { _cmdGreen = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdDamage
    {
        get { return _cmdDamage; }
        set { _cmdDamage = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdSpecial
    {
        get { return _cmdSpecial; }
        set { _cmdSpecial = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdReload
    {
        get { return _cmdReload; }
        set { _cmdReload = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdClip
    {
        get { return _cmdClip; }
        set { _cmdClip = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdFirerate
    {
        get { return _cmdFirerate; }
        set { _cmdFirerate = value; }
    }

    /// <summary>
    /// Unlike the colour and stat commands, cmdCheckUpdate has no matching property or Compute
    /// method in this class. It is wired and listed like the rest.
    /// </summary>
    public virtual CommandWithSender<TeamInfoViewModel> cmdCheckUpdate
    {
        get { return _cmdCheckUpdate; }
        set { _cmdCheckUpdate = value; }
    }

    #endregion
    /// <summary>
    /// Plain get and set over _ParentMapMenu with no notification. Nothing in this class assigns
    /// it, so a caller must set it explicitly.
    /// </summary>
    public virtual MapMenuViewModel ParentMapMenu
    {
        get
        {
            return _ParentMapMenu;
        }
        set
        {
            _ParentMapMenu = value;
        }
    }

    /// <summary>
    /// Replaces all ten command properties with new wrappers that pair this view model, as sender,
    /// with the controller's handler of the same name. The controller must be a
    /// TeamInfoControllerBase: with any other type, the as-cast yields null and the first access
    /// through concrete throws a NullReferenceException.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        var concrete = controller as TeamInfoControllerBase;
        // cmdTrain uses the sender-and-argument form so the int argument reaches concrete.cmdTrain
        // alongside the sender.
        cmdTrain = new CommandWithSenderAndArgument<TeamInfoViewModel, int>(this, concrete.cmdTrain);
        cmdRed = new CommandWithSender<TeamInfoViewModel>(this, concrete.cmdRed);
        cmdPurple = new CommandWithSender<TeamInfoViewModel>(this, concrete.cmdPurple);
        cmdGreen = new CommandWithSender<TeamInfoViewModel>(this, concrete.cmdGreen);
        cmdDamage = new CommandWithSender<TeamInfoViewModel>(this, concrete.cmdDamage);
        cmdSpecial = new CommandWithSender<TeamInfoViewModel>(this, concrete.cmdSpecial);
        cmdReload = new CommandWithSender<TeamInfoViewModel>(this, concrete.cmdReload);
        cmdClip = new CommandWithSender<TeamInfoViewModel>(this, concrete.cmdClip);
        cmdFirerate = new CommandWithSender<TeamInfoViewModel>(this, concrete.cmdFirerate);
        cmdCheckUpdate = new CommandWithSender<TeamInfoViewModel>(this, concrete.cmdCheckUpdate);
    }

    /// <summary>
    /// Base data is written first, then each member under its own key. Read reads the same keys, so
    /// a key renamed in one method must be renamed in the other.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // Enums go out as their underlying integers. Reordering or renumbering CharacterIntention
        // or TrainIntention members changes what a stored number means when it is read back.
        stream.SerializeInt("CharacterIntention", (int)CharacterIntention);
        // Only the state's Name is stored, not the state object. Read turns this string back into
        // a state through SetState.
        stream.SerializeString("TeamInfoState", TeamInfoState.Name);
        stream.SerializeInt("TrainIntention", (int)TrainIntention);
        stream.SerializeString("TeamInfoTrainState", TeamInfoTrainState.Name);
        stream.SerializeFloat("Damage", Damage);
        stream.SerializeFloat("Special", Special);
        stream.SerializeFloat("Reload", Reload);
        stream.SerializeFloat("Clip", Clip);
        stream.SerializeFloat("Firerate", Firerate);
        stream.SerializeFloat("RedDamage", RedDamage);
        stream.SerializeFloat("RedSpecial", RedSpecial);
        stream.SerializeFloat("RedReload", RedReload);
        stream.SerializeFloat("RedClip", RedClip);
        stream.SerializeFloat("RedFirerate", RedFirerate);
        stream.SerializeFloat("PurpleDamage", PurpleDamage);
        stream.SerializeFloat("PurpleSpecial", PurpleSpecial);
        stream.SerializeFloat("PurpleReload", PurpleReload);
        stream.SerializeFloat("PurpleClip", PurpleClip);
        stream.SerializeFloat("PurpleFirerate", PurpleFirerate);
        stream.SerializeFloat("GreenDamage", GreenDamage);
        stream.SerializeFloat("GreenSpecial", GreenSpecial);
        stream.SerializeFloat("GreenReload", GreenReload);
        stream.SerializeFloat("GreenClip", GreenClip);
        stream.SerializeFloat("GreenFirerate", GreenFirerate);
    }

    /// <summary>
    /// Mirrors Write: base data first, then each key in the same order. Each value is assigned
    /// through its public setter, so each wrapper's Value setter runs.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // The stored int is cast back directly. C# allows an integer with no matching enum member,
        // and in that case none of the three character Compute methods returns true.
        CharacterIntention = (CharacterIntention)stream.DeserializeInt("CharacterIntention");
        // Restores the state machine by name through SetState rather than through the
        // TeamInfoState setter, because the stream holds a string, not a State object.
        _TeamInfoStateProperty.SetState(stream.DeserializeString("TeamInfoState"));
        TrainIntention = (TrainIntention)stream.DeserializeInt("TrainIntention");
        _TeamInfoTrainStateProperty.SetState(stream.DeserializeString("TeamInfoTrainState"));
        Damage = stream.DeserializeFloat("Damage");
        Special = stream.DeserializeFloat("Special");
        Reload = stream.DeserializeFloat("Reload");
        Clip = stream.DeserializeFloat("Clip");
        Firerate = stream.DeserializeFloat("Firerate");
        RedDamage = stream.DeserializeFloat("RedDamage");
        RedSpecial = stream.DeserializeFloat("RedSpecial");
        RedReload = stream.DeserializeFloat("RedReload");
        RedClip = stream.DeserializeFloat("RedClip");
        RedFirerate = stream.DeserializeFloat("RedFirerate");
        PurpleDamage = stream.DeserializeFloat("PurpleDamage");
        PurpleSpecial = stream.DeserializeFloat("PurpleSpecial");
        PurpleReload = stream.DeserializeFloat("PurpleReload");
        PurpleClip = stream.DeserializeFloat("PurpleClip");
        PurpleFirerate = stream.DeserializeFloat("PurpleFirerate");
        GreenDamage = stream.DeserializeFloat("GreenDamage");
        GreenSpecial = stream.DeserializeFloat("GreenSpecial");
        GreenReload = stream.DeserializeFloat("GreenReload");
        GreenClip = stream.DeserializeFloat("GreenClip");
        GreenFirerate = stream.DeserializeFloat("GreenFirerate");
    }

    /// <summary>
    /// Adds nothing beyond the base Unbind, because this class subscribes no handlers of its own
    /// that would need releasing.
    /// </summary>
    public override void Unbind()
    {
        base.Unbind();
    }

    /// <summary>
    /// Appends one entry per property after the base entries: twenty-four stored members followed
    /// by the eight computed booleans. The four flags are passed as literals. Only the two
    /// intention wrappers set the third flag, and only the computed booleans set the fourth.
    /// </summary>
    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_CharacterIntentionProperty, false, false, true, false));
        // State machine wrappers are listed alongside the plain values, with all four flags false.
        list.Add(new ViewModelPropertyInfo(_TeamInfoStateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_TrainIntentionProperty, false, false, true, false));
        list.Add(new ViewModelPropertyInfo(_TeamInfoTrainStateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_DamageProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_SpecialProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ReloadProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ClipProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_FirerateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_RedDamageProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_RedSpecialProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_RedReloadProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_RedClipProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_RedFirerateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_PurpleDamageProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_PurpleSpecialProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_PurpleReloadProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_PurpleClipProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_PurpleFirerateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_GreenDamageProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_GreenSpecialProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_GreenReloadProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_GreenClipProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_GreenFirerateProperty, false, false, false, false));
        // These eight entries are the only ones here with the last flag true, and they match the
        // properties that have Compute methods.
        list.Add(new ViewModelPropertyInfo(_TeamInfoComputedPropertyRedCharacterProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_TeamInfoComputedPropertyPurpleCharacterProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_TeamInfoComputedPropertyGreenCharacterProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_TeamInfoComputedPropertyTrainDamageProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_TeamInfoComputedPropertyTrainSpecialProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_TeamInfoComputedPropertyTrainReloadProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_TeamInfoComputedPropertyTrainClipProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_TeamInfoComputedPropertyTrainFirerateProperty, false, false, false, true));
    }

    /// <summary>
    /// Lists the ten commands by name after the base entries. Each name string matches its property
    /// name, and ParameterType records the argument type the command expects.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // ParameterType is int because cmdTrain is the CommandWithSenderAndArgument with an int
        // argument. The typeof(void) entries below mark commands that take only the sender.
        list.Add(new ViewModelCommandInfo("cmdTrain", cmdTrain) { ParameterType = typeof(int)});
        list.Add(new ViewModelCommandInfo("cmdRed", cmdRed) { ParameterType = typeof(void)});
        list.Add(new ViewModelCommandInfo("cmdPurple", cmdPurple) { ParameterType = typeof(void)});
        list.Add(new ViewModelCommandInfo("cmdGreen", cmdGreen) { ParameterType = typeof(void)});
        list.Add(new ViewModelCommandInfo("cmdDamage", cmdDamage) { ParameterType = typeof(void)});
        list.Add(new ViewModelCommandInfo("cmdSpecial", cmdSpecial) { ParameterType = typeof(void)});
        list.Add(new ViewModelCommandInfo("cmdReload", cmdReload) { ParameterType = typeof(void)});
        list.Add(new ViewModelCommandInfo("cmdClip", cmdClip) { ParameterType = typeof(void)});
        list.Add(new ViewModelCommandInfo("cmdFirerate", cmdFirerate) { ParameterType = typeof(void)});
        list.Add(new ViewModelCommandInfo("cmdCheckUpdate", cmdCheckUpdate) { ParameterType = typeof(void)});
    }
}
