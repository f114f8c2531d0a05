/*
 * Exposes the cooldown slot and the two command fields of SkillsViewModelBase through public
 * properties. WireCommands builds both commands from a SkillsControllerBase. Write and Read save
 * and restore CooldownTime under the key "CooldownTime". FillProperties and FillCommands describe
 * the slot and the commands in the lists they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;



public class SkillsViewModel : SkillsViewModelBase
{
    public SkillsViewModel(SkillsControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public SkillsViewModel()
    {
    }

    public virtual P<System.Single> CooldownTimeProperty
    {
        get
        {
            return _CooldownTimeProperty;
        }
    }

    /// <summary>
    /// Reads and writes the Value of the slot that SkillsViewModelBase.Bind creates, so Bind must
    /// have run before this is used.
    /// </summary>
    public virtual System.Single CooldownTime
    {
        get
        {
            return _CooldownTimeProperty.Value;
        }
        set
        {
            _CooldownTimeProperty.Value = value;
        }
    }

    public virtual CommandWithSenderAndArgument<SkillsViewModel, System.Single> UpdateCooldown
    {
        get
        {
            return _UpdateCooldown;
        }
        set
        {
            _UpdateCooldown = value;
        }
    }

    public virtual CommandWithSender<SkillsViewModel> Command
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

    protected override void WireCommands(Controller controller)
    {
        // The controller must be a SkillsControllerBase. For any other type the as cast gives
        // null, and building the commands below fails.
        SkillsControllerBase concreteController = controller as SkillsControllerBase;
        UpdateCooldown = new CommandWithSenderAndArgument<SkillsViewModel, System.Single>(this, concreteController.UpdateCooldown);
        Command = new CommandWithSender<SkillsViewModel>(this, concreteController.Command);
    }

    /// <summary>
    /// Read takes the value back under the same "CooldownTime" key, so renaming the key in only one
    /// of the two methods breaks the round trip.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        stream.SerializeFloat("CooldownTime", CooldownTime);
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        CooldownTime = stream.DeserializeFloat("CooldownTime");
    }

    public override void Unbind()
    {
        base.Unbind();
    }

    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_CooldownTimeProperty, false, false, false, false));
    }

    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // ParameterType records each command's argument type. Single matches UpdateCooldown's
        // float argument, and typeof(void) marks Command as taking none.
        list.Add(new ViewModelCommandInfo("UpdateCooldown", UpdateCooldown)
        {
            ParameterType = typeof(System.Single)
        });
        list.Add(new ViewModelCommandInfo("Command", Command)
        {
            ParameterType = typeof(void)
        });
    }
}
