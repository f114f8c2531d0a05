using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Character state: two state machines with their intention enums, four flags computed from those
/// intentions, the equipped gun, and the Fire and Reload commands.
/// </summary>
public class CharacterViewModel : CharacterViewModelBase
{
    public CharacterViewModel(CharacterControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public CharacterViewModel()
    {
    }

    /// <summary>
    /// This computer property determines if it is true that <see cref="ControlIntention" /> Is Control
    /// </summary>
    /// <return>Returns whether the <see cref="ControlIntention"/> Is Control</return>
    /// <example>result = ControlIntention == ControlItention.Control</example>
    public override bool ComputeShouldControl()
    {
        // ShouldControl and ShouldStop both test ControlIntention, so at most one of them is true
        // at a time. When the intention is any other value, both are false.
        return ControlIntention == ControlItention.Control;
    }

    /// <summary>
    /// This computer property determines if it is true that <see cref="ControlIntention" /> Is Stop
    /// </summary>
    /// <return>Returns whether the <see cref="ControlIntention"/> Is Stop</return>
    /// <example>result = ControlIntention == ControlItention.Stop</example>
    public override bool ComputeShouldStop()
    {
        return ControlIntention == ControlItention.Stop;
    }

    /// <summary>
    /// This computer property determines if it is true that <see cref="RotationIntention" /> Is Rotation
    /// </summary>
    /// <return>Returns whether the <see cref="RotationIntention"/> Is Rotation</return>
    /// <example>result = RotationIntention == RotationIntention.Rotation</example>
    public override bool ComputeShouldRotation()
    {
        // The global:: qualifier is needed because this class has a property also named
        // RotationIntention, which would otherwise hide the enum type.
        return RotationIntention == global::RotationIntention.Rotation;
    }

    /// <summary>
    /// This computer property determines if it is true that <see cref="RotationIntention" /> Is Recalculator
    /// </summary>
    /// <return>Returns whether the <see cref="RotationIntention"/> Is Recalculator</return>
    /// <example>result = RotationIntention == RotationIntention.Recalculator</example>
    public override bool ComputeShouldRecalcultor()
    {
        // This tests the same field as ComputeShouldRotation, so ShouldRotation and
        // ShouldRecalcultor are never both true.
        return RotationIntention == global::RotationIntention.Recalculator;
    }

    public virtual CharacterStateMachine CharacterStateMachineProperty
    {
        get
        {
            return _CharacterStateMachineProperty;
        }
    }

    public virtual Invert.StateMachine.State CharacterStateMachine
    {
        get
        {
            // The value is the current state object of the machine. Its Name is what gets saved.
            return _CharacterStateMachineProperty.Value;
        }
        set
        {
            _CharacterStateMachineProperty.Value = value;
        }
    }

    public virtual P<ControlItention> ControlIntentionProperty
    {
        get
        {
            return _ControlIntentionProperty;
        }
    }

    public virtual ControlItention ControlIntention
    {
        get
        {
            return _ControlIntentionProperty.Value;
        }
        set
        {
            _ControlIntentionProperty.Value = value;
        }
    }

    public virtual CharacterStateMachineRotation CharacterStateRotationProperty
    {
        get
        {
            return _CharacterStateRotationProperty;
        }
    }

    public virtual Invert.StateMachine.State CharacterStateRotation
    {
        get
        {
            return _CharacterStateRotationProperty.Value;
        }
        set
        {
            _CharacterStateRotationProperty.Value = value;
        }
    }

    public virtual P<RotationIntention> RotationIntentionProperty
    {
        get
        {
            return _RotationIntentionProperty;
        }
    }

    public virtual RotationIntention RotationIntention
    {
        get
        {
            return _RotationIntentionProperty.Value;
        }
        set
        {
            _RotationIntentionProperty.Value = value;
        }
    }

    public virtual P<GunViewModel> GunProperty
    {
        get
        {
            return _GunProperty;
        }
    }

    public virtual GunViewModel Gun
    {
        get
        {
            // The getter may return null when no gun has been assigned or the save was read
            // without DeepSerialize.
            return _GunProperty.Value;
        }
        set
        {
            // The value is stored before the back-link is set, so subscribers are notified while
            // value.ParentCharacter may still point elsewhere.
            _GunProperty.Value = value;
            // Assigning null clears the slot but leaves the previous gun's ParentCharacter still
            // pointing at this character.
            if (value != null)
            {
                // This keeps the child-to-parent link in step, so the gun can reach the character
                // that owns it.
                value.ParentCharacter = this;
            }
        }
    }

    public virtual P<bool> ShouldControlProperty
    {
        get
        {
            return _ShouldControlProperty;
        }
    }

    public virtual bool ShouldControl
    {
        get
        {
            // This holds the last value pushed into the computed property. ComputeShouldControl
            // gives the value derived from ControlIntention.
            return _ShouldControlProperty.Value;
        }
        set
        {
            _ShouldControlProperty.Value = value;
        }
    }

    public virtual P<bool> ShouldStopProperty
    {
        get
        {
            return _ShouldStopProperty;
        }
    }

    public virtual bool ShouldStop
    {
        get
        {
            return _ShouldStopProperty.Value;
        }
        set
        {
            _ShouldStopProperty.Value = value;
        }
    }

    public virtual P<bool> ShouldRotationProperty
    {
        get
        {
            return _ShouldRotationProperty;
        }
    }

    public virtual bool ShouldRotation
    {
        get
        {
            return _ShouldRotationProperty.Value;
        }
        set
        {
            _ShouldRotationProperty.Value = value;
        }
    }

    public virtual P<bool> ShouldRecalcultorProperty
    {
        get
        {
            return _ShouldRecalcultorProperty;
        }
    }

    public virtual bool ShouldRecalcultor
    {
        get
        {
            return _ShouldRecalcultorProperty.Value;
        }
        set
        {
            _ShouldRecalcultorProperty.Value = value;
        }
    }

    public virtual CommandWithSender<CharacterViewModel> Fire
    {
        get
        {
            return _Fire;
        }
        set
        {
            _Fire = value;
        }
    }

    public virtual CommandWithSender<CharacterViewModel> Reload
    {
        get
        {
            return _Reload;
        }
        set
        {
            _Reload = value;
        }
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        var ctrl = controller as CharacterControllerBase;
        // Both commands take no argument. The controller receives only this character as sender.
        Fire = new CommandWithSender<CharacterViewModel>(this, ctrl.Fire);
        Reload = new CommandWithSender<CharacterViewModel>(this, ctrl.Reload);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Serializes the ViewModel to a stream.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // State machines are saved by state Name, and Read restores them with SetState using that
        // same string. Renaming a state therefore breaks older saves.
        stream.SerializeString("CharacterStateMachine", CharacterStateMachine.Name);
        // The enum is stored as its int value. Reordering or inserting ControlItention members
        // changes what saved numbers mean on load.
        stream.SerializeInt("ControlIntention", (int)ControlIntention);
        stream.SerializeString("CharacterStateRotation", CharacterStateRotation.Name);
        stream.SerializeInt("RotationIntention", (int)RotationIntention);
        // The gun is nested only on deep writes. Read checks the same flag, so both sides stay
        // aligned on whether the "Gun" entry exists.
        if (stream.DeepSerialize)
        {
            stream.SerializeObject("Gun", Gun);
        }
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Deserializes the ViewModel from a data stream.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // SetState takes the name saved by Write and selects the matching state in this machine.
        _CharacterStateMachineProperty.SetState(stream.DeserializeString("CharacterStateMachine"));
        // Setting the intention here also drives ShouldControl and ShouldStop, which are computed
        // from it.
        ControlIntention = (ControlItention)stream.DeserializeInt("ControlIntention");
        _CharacterStateRotationProperty.SetState(stream.DeserializeString("CharacterStateRotation"));
        RotationIntention = (RotationIntention)stream.DeserializeInt("RotationIntention");
        if (stream.DeepSerialize)
        {
            // This goes through the Gun setter, so the loaded gun also gets its ParentCharacter
            // set back to this character.
            Gun = stream.DeserializeObject<GunViewModel>("Gun");
        }
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Used to purposefully unbind the view model (reset state).
    /// </summary>
    public override void Unbind()
    {
        base.Unbind();
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds properties to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_CharacterStateMachineProperty, false, false, false, false));
        // Only the two enum-backed intention properties pass true in the fourth slot.
        list.Add(new ViewModelPropertyInfo(_ControlIntentionProperty, false, false, true, false));
        list.Add(new ViewModelPropertyInfo(_CharacterStateRotationProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_RotationIntentionProperty, false, false, true, false));
        // The gun is the only entry here whose first flag is true, and it is the only property
        // holding a view model.
        list.Add(new ViewModelPropertyInfo(_GunProperty, true, false, false, false));
        // The four computed Should* flags are the only entries with true in the last slot.
        list.Add(new ViewModelPropertyInfo(_ShouldControlProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_ShouldStopProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_ShouldRotationProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_ShouldRecalcultorProperty, false, false, false, true));
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // ParameterType is typeof(void) because these commands carry only the sender.
        list.Add(new ViewModelCommandInfo("Fire", Fire) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("Reload", Reload) { ParameterType = typeof(void) });
    }
}
