using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Damage-skill state: a damage value and a range, both saved as floats, plus two float commands
/// and one command with no argument.
/// </summary>
public class DamageSkillsViewModel : DamageSkillsViewModelBase
{
    public DamageSkillsViewModel(DamageSkillsControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public DamageSkillsViewModel()
    {
    }

    public virtual P<float> DamageProperty
    {
        get
        {
            return _DamageProperty;
        }
    }

    public virtual float Damage
    {
        get
        {
            return _DamageProperty.Value;
        }
        set
        {
            // This assignment goes through the observable, so bound views react to damage changes
            // made directly or by Read.
            _DamageProperty.Value = value;
        }
    }

    public virtual P<float> RangeProperty
    {
        get
        {
            return _RangeProperty;
        }
    }

    public virtual float Range
    {
        get
        {
            return _RangeProperty.Value;
        }
        set
        {
            _RangeProperty.Value = value;
        }
    }

    public virtual CommandWithSenderAndArgument<DamageSkillsViewModel, float> UpdateDamage
    {
        get
        {
            return _UpdateDamage;
        }
        set
        {
            _UpdateDamage = value;
        }
    }

    public virtual CommandWithSenderAndArgument<DamageSkillsViewModel, float> UpdateAOE
    {
        get
        {
            return _UpdateAOE;
        }
        set
        {
            _UpdateAOE = value;
        }
    }

    public virtual CommandWithSender<DamageSkillsViewModel> Command
    {
        get
        {
            return _Command;
        }
        set
        {
            _Command = value;
        }
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        // If the controller is not a DamageSkillsControllerBase, ctrl is null and creating the
        // first command throws.
        var ctrl = controller as DamageSkillsControllerBase;
        // UpdateDamage and UpdateAOE pass a float to the controller along with this view model as
        // sender.
        UpdateDamage = new CommandWithSenderAndArgument<DamageSkillsViewModel, float>(this, ctrl.UpdateDamage);
        UpdateAOE = new CommandWithSenderAndArgument<DamageSkillsViewModel, float>(this, ctrl.UpdateAOE);
        Command = new CommandWithSender<DamageSkillsViewModel>(this, ctrl.Command);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Serializes the ViewModel to a stream.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // Write and Read use the keys "Damage" and "Range", and the two sides must stay identical.
        stream.SerializeFloat("Damage", Damage);
        stream.SerializeFloat("Range", Range);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Deserializes the ViewModel from a data stream.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        Damage = stream.DeserializeFloat("Damage");
        // Setting through the properties notifies subscribers with the loaded values.
        Range = stream.DeserializeFloat("Range");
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
        list.Add(new ViewModelPropertyInfo(_DamageProperty, false, false, false, false));
        // Only Damage and Range are registered, and both are plain floats with no flags set.
        list.Add(new ViewModelPropertyInfo(_RangeProperty, false, false, false, false));
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        list.Add(new ViewModelCommandInfo("UpdateDamage", UpdateDamage) { ParameterType = typeof(float) });
        // The name string "UpdateAOE" is how this command is listed. It must match the property
        // for lookups by name.
        list.Add(new ViewModelCommandInfo("UpdateAOE", UpdateAOE) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("Command", Command) { ParameterType = typeof(void) });
    }
}
