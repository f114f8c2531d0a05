using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Enemy skill state: area, value, an active flag and a duration, plus a back-link to the owning
/// enemy that is never saved.
/// </summary>
public class EnemySkillViewModel : EnemySkillViewModelBase
{
    public EnemySkillViewModel(EnemySkillControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public EnemySkillViewModel()
    {
    }

    public virtual P<float> AOEProperty
    {
        get
        {
            return _AOEProperty;
        }
    }

    public virtual float AOE
    {
        get
        {
            return _AOEProperty.Value;
        }
        set
        {
            _AOEProperty.Value = value;
        }
    }

    public virtual P<float> ValueProperty
    {
        get
        {
            return _ValueProperty;
        }
    }

    public virtual float Value
    {
        get
        {
            return _ValueProperty.Value;
        }
        set
        {
            _ValueProperty.Value = value;
        }
    }

    /// <summary>
    /// SkillState here is a separate value from EnemyViewModel.SkillState, and nothing in this
    /// class keeps the two in sync.
    /// </summary>
    public virtual P<bool> SkillStateProperty
    {
        get
        {
            return _SkillStateProperty;
        }
    }

    public virtual bool SkillState
    {
        get
        {
            return _SkillStateProperty.Value;
        }
        set
        {
            _SkillStateProperty.Value = value;
        }
    }

    public virtual P<float> DurationProperty
    {
        get
        {
            return _DurationProperty;
        }
    }

    public virtual float Duration
    {
        get
        {
            return _DurationProperty.Value;
        }
        set
        {
            _DurationProperty.Value = value;
        }
    }

    public virtual CommandWithSender<EnemySkillViewModel> ActiveSkill
    {
        get
        {
            return _ActiveSkill;
        }
        set
        {
            _ActiveSkill = value;
        }
    }

    public virtual CommandWithSender<EnemySkillViewModel> Command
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
    /// This is a plain field, not an observable, so changing it notifies no one.
    /// </summary>
    private EnemyViewModel _ParentEnemy;

    /// <summary>
    /// EnemyViewModel.EnemySkill sets this property when a skill is assigned. It is not written by
    /// Write, so after a load it is set only if the owner reassigns the skill.
    /// </summary>
    public virtual EnemyViewModel ParentEnemy
    {
        get
        {
            return _ParentEnemy;
        }
        set
        {
            _ParentEnemy = value;
        }
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        // If the controller is not an EnemySkillControllerBase, ctrl is null and the next line
        // throws.
        var ctrl = controller as EnemySkillControllerBase;
        // ActiveSkill and Command both take no argument. The controller receives only this skill
        // as sender.
        ActiveSkill = new CommandWithSender<EnemySkillViewModel>(this, ctrl.ActiveSkill);
        Command = new CommandWithSender<EnemySkillViewModel>(this, ctrl.Command);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Serializes the ViewModel to a stream.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // The four keys must match Read exactly. The bool SkillState is saved with SerializeBool,
        // between two floats.
        stream.SerializeFloat("AOE", AOE);
        stream.SerializeFloat("Value", Value);
        stream.SerializeBool("SkillState", SkillState);
        stream.SerializeFloat("Duration", Duration);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Deserializes the ViewModel from a data stream.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // Fields are restored in the same order and with the same types as Write.
        AOE = stream.DeserializeFloat("AOE");
        Value = stream.DeserializeFloat("Value");
        SkillState = stream.DeserializeBool("SkillState");
        Duration = stream.DeserializeFloat("Duration");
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
        list.Add(new ViewModelPropertyInfo(_AOEProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ValueProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_SkillStateProperty, false, false, false, false));
        // ParentEnemy is deliberately absent from this list because it is not an observable
        // property.
        list.Add(new ViewModelPropertyInfo(_DurationProperty, false, false, false, false));
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // Both commands register with typeof(void) because they carry no argument.
        list.Add(new ViewModelCommandInfo("ActiveSkill", ActiveSkill) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("Command", Command) { ParameterType = typeof(void) });
    }
}
