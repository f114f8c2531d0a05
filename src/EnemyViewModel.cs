/*
 * Wraps an enemy's state in observable values and binds its commands to a controller. Each plain
 * property reads or writes the Value of a backing P<T> or state-machine field held by
 * EnemyViewModelBase, so code watching the *Property objects sees the change. WireCommands pairs
 * every command with a method on an EnemyControllerBase, using this view model as the sender.
 * Write and Read persist the stored fields under matching string keys, while FillProperties and
 * FillCommands describe the same members to the framework. Three compute methods turn
 * EnemyIntention into booleans, and assigning EnemySkill links the child skill back to this enemy.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class EnemyViewModel : EnemyViewModelBase
{
    /// <summary>
    /// Adds no setup of its own, so all construction work, including when the overrides below are
    /// called, lives in the base constructor.
    /// </summary>
    public EnemyViewModel(EnemyControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public EnemyViewModel()
    {
    }

    /// <summary>
    /// This computer property determines if it is true that <see cref="EnemyIntention" /> Is CollisionRedBullet
    /// </summary>
    /// <return>Returns whether the <see cref="EnemyIntention"/> Is CollisionRedBullet</return>
    /// <example>result = EnemyIntention == EnemyIntention.CollisionRedBullet</example>
    public override bool ComputeEnemyComputedPropertyCollisionRedBullet()
    {
        // True only when EnemyIntention is exactly CollisionRedBullet; with CollisionGreenBullet
        // this returns false and the method at 988 returns true, so at most one of the three
        // collision checks is true at a time.
        return EnemyIntention == global::EnemyIntention.CollisionRedBullet;
    }

    /// <summary>
    /// This computer property determines if it is true that <see cref="EnemyIntention" /> Is CollisionPurpleBullet
    /// </summary>
    /// <return>Returns whether the <see cref="EnemyIntention"/> Is CollisionPurpleBullet</return>
    /// <example>result = EnemyIntention == EnemyIntention.CollisionPurpleBullet</example>
    public override bool ComputeEnemyComputedPropertyCollisionPurpleBullet()
    {
        return EnemyIntention == global::EnemyIntention.CollisionPurpleBullet;
    }

    /// <summary>
    /// This computer property determines if it is true that <see cref="EnemyIntention" /> Is CollisionGreenBullet
    /// </summary>
    /// <return>Returns whether the <see cref="EnemyIntention"/> Is CollisionGreenBullet</return>
    /// <example>result = EnemyIntention == EnemyIntention.CollisionGreenBullet</example>
    public override bool ComputeEnemyComputedPropertyGreenBullet()
    {
        // The method and its property are named GreenBullet without "Collision", but the
        // comparison is against CollisionGreenBullet, matching EnemyComputedPropertyGreenBullet
        // below.
        return EnemyIntention == global::EnemyIntention.CollisionGreenBullet;
    }

    /// <summary>
    /// Each member pair follows one shape: the *Property getter hands out the observable holder,
    /// and the plain property below forwards to its Value, so writing Speed = 2 goes through
    /// _SpeedProperty rather than a plain field.
    /// </summary>
    public virtual P<float> SpeedProperty
    {
        get
        {
            return _SpeedProperty;
        }
    }

    public virtual float Speed
    {
        get
        {
            return _SpeedProperty.Value;
        }
        set
        {
            _SpeedProperty.Value = value;
        }
    }

    /// <summary>
    /// Returns the state machine object itself, while StateEnemy below gets or sets only its
    /// current State; Write stores that state's Name and Read restores it by name through SetState.
    /// </summary>
    public virtual EnemyStateMachine StateEnemyProperty
    {
        get
        {
            return _StateEnemyProperty;
        }
    }

    public virtual Invert.StateMachine.State StateEnemy
    {
        get
        {
            return _StateEnemyProperty.Value;
        }
        set
        {
            _StateEnemyProperty.Value = value;
        }
    }

    /// <summary>
    /// The backing field gets a second underscore from the naming rule that prefixes every backing
    /// field, so _id is stored in __idProperty.
    /// </summary>
    public virtual P<int> _idProperty
    {
        get
        {
            return __idProperty;
        }
    }

    public virtual int _id
    {
        get
        {
            return __idProperty.Value;
        }
        set
        {
            __idProperty.Value = value;
        }
    }


    public virtual P<float> CooldownProperty
    {
        get
        {
            return _CooldownProperty;
        }
    }

    public virtual float Cooldown
    {
        get
        {
            return _CooldownProperty.Value;
        }
        set
        {
            _CooldownProperty.Value = value;
        }
    }

    public virtual P<bool> SkillProperty
    {
        get
        {
            return _SkillProperty;
        }
    }

    public virtual bool Skill
    {
        get
        {
            return _SkillProperty.Value;
        }
        set
        {
            _SkillProperty.Value = value;
        }
    }

    public virtual P<EnemySkillViewModel> EnemySkillProperty
    {
        get
        {
            return _EnemySkillProperty;
        }
    }

    public virtual EnemySkillViewModel EnemySkill
    {
        get
        {
            return _EnemySkillProperty.Value;
        }
        // The value is stored first and the back link set afterwards; assigning null only clears
        // the slot, and a previously assigned skill keeps its ParentEnemy pointing here.
        set
        {
            _EnemySkillProperty.Value = value;
            if (value != null)
            {
                value.ParentEnemy = this;
            }
        }
    }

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

    public virtual P<int> MoneyProperty
    {
        get
        {
            return _MoneyProperty;
        }
    }

    public virtual int Money
    {
        get
        {
            return _MoneyProperty.Value;
        }
        set
        {
            _MoneyProperty.Value = value;
        }
    }

    public virtual P<EnemyIntention> EnemyIntentionProperty
    {
        get
        {
            return _EnemyIntentionProperty;
        }
    }

    /// <summary>
    /// Changing this value is what the three compute methods read, so their results follow it.
    /// </summary>
    public virtual EnemyIntention EnemyIntention
    {
        get
        {
            return _EnemyIntentionProperty.Value;
        }
        set
        {
            _EnemyIntentionProperty.Value = value;
        }
    }

    /// <summary>
    /// Second state machine, separate from StateEnemy; both are saved and restored by state name,
    /// not by object.
    /// </summary>
    public virtual EnemyStateMachineCollisionBullets EnemyStateCollisionBulletsProperty
    {
        get
        {
            return _EnemyStateCollisionBulletsProperty;
        }
    }

    public virtual Invert.StateMachine.State EnemyStateCollisionBullets
    {
        get
        {
            return _EnemyStateCollisionBulletsProperty.Value;
        }
        set
        {
            _EnemyStateCollisionBulletsProperty.Value = value;
        }
    }

    public virtual P<float> StopTimeProperty
    {
        get
        {
            return _StopTimeProperty;
        }
    }

    public virtual float StopTime
    {
        get
        {
            return _StopTimeProperty.Value;
        }
        set
        {
            _StopTimeProperty.Value = value;
        }
    }

    /// <summary>
    /// Holds the result of ComputeEnemyComputedPropertyCollisionRedBullet; like the other two
    /// computed booleans it is never written by Write, since it can be derived again from
    /// EnemyIntention.
    /// </summary>
    public virtual P<bool> EnemyComputedPropertyCollisionRedBulletProperty
    {
        get
        {
            return _EnemyComputedPropertyCollisionRedBulletProperty;
        }
    }

    public virtual bool EnemyComputedPropertyCollisionRedBullet
    {
        get
        {
            return _EnemyComputedPropertyCollisionRedBulletProperty.Value;
        }
        set
        {
            _EnemyComputedPropertyCollisionRedBulletProperty.Value = value;
        }
    }

    public virtual P<bool> EnemyComputedPropertyCollisionPurpleBulletProperty
    {
        get
        {
            return _EnemyComputedPropertyCollisionPurpleBulletProperty;
        }
    }

    public virtual bool EnemyComputedPropertyCollisionPurpleBullet
    {
        get
        {
            return _EnemyComputedPropertyCollisionPurpleBulletProperty.Value;
        }
        set
        {
            _EnemyComputedPropertyCollisionPurpleBulletProperty.Value = value;
        }
    }

    public virtual P<bool> EnemyComputedPropertyGreenBulletProperty
    {
        get
        {
            return _EnemyComputedPropertyGreenBulletProperty;
        }
    }

    public virtual bool EnemyComputedPropertyGreenBullet
    {
        get
        {
            return _EnemyComputedPropertyGreenBulletProperty.Value;
        }
        set
        {
            _EnemyComputedPropertyGreenBulletProperty.Value = value;
        }
    }

    /// <summary>
    /// Command fields stay null until WireCommands assigns them, so invoking one before wiring
    /// dereferences null.
    /// </summary>
    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> HealthUp
    {
        get
        {
            return _HealthUp;
        }
        set
        {
            _HealthUp = value;
        }
    }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> Stop
    {
        get
        {
            return _Stop;
        }
        set
        {
            _Stop = value;
        }
    }

    public virtual CommandWithSender<EnemyViewModel> ActiveSkill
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

    public virtual CommandWithSender<EnemyViewModel> cmdUpdateEnemy
    {
        get
        {
            return _cmdUpdateEnemy;
        }
        set
        {
            _cmdUpdateEnemy = value;
        }
    }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> SpeedChange
    {
        get
        {
            return _SpeedChange;
        }
        set
        {
            _SpeedChange = value;
        }
    }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> HealthChange
    {
        get
        {
            return _HealthChange;
        }
        set
        {
            _HealthChange = value;
        }
    }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, int> MoneyChange
    {
        get
        {
            return _MoneyChange;
        }
        set
        {
            _MoneyChange = value;
        }
    }

    /// <summary>
    /// Plain field, not an observable holder, so changes raise nothing; it is neither serialized
    /// nor listed in FillProperties.
    /// </summary>
    private SpawnWaveViewModel _ParentSpawnWave;

    public virtual SpawnWaveViewModel ParentSpawnWave
    {
        get
        {
            return _ParentSpawnWave;
        }
        set
        {
            _ParentSpawnWave = value;
        }
    }

    private TombStoneViewModel _ParentTombStone;

    public virtual TombStoneViewModel ParentTombStone
    {
        get
        {
            return _ParentTombStone;
        }
        set
        {
            _ParentTombStone = value;
        }
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        // The base call runs first so the base's own commands are wired. The controller must be an
        // EnemyControllerBase: the as cast yields null otherwise, and the first ctrl access below
        // throws a NullReferenceException.
        base.WireCommands(controller);
        var ctrl = controller as EnemyControllerBase;
        // Each command binds this view model as sender to the controller method of the same name;
        // the generic argument (float or int) fixes the type of the value passed on execution.
        HealthUp = new CommandWithSenderAndArgument<EnemyViewModel, float>(this, ctrl.HealthUp);
        Stop = new CommandWithSenderAndArgument<EnemyViewModel, float>(this, ctrl.Stop);
        ActiveSkill = new CommandWithSender<EnemyViewModel>(this, ctrl.ActiveSkill);
        cmdUpdateEnemy = new CommandWithSender<EnemyViewModel>(this, ctrl.cmdUpdateEnemy);
        SpeedChange = new CommandWithSenderAndArgument<EnemyViewModel, float>(this, ctrl.SpeedChange);
        HealthChange = new CommandWithSenderAndArgument<EnemyViewModel, float>(this, ctrl.HealthChange);
        MoneyChange = new CommandWithSenderAndArgument<EnemyViewModel, int>(this, ctrl.MoneyChange);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Serializes the ViewModel to a stream.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        // Keys and order here mirror Read field by field, so adding a field means adding it to
        // both. Enums go out as int and state machines as their current state's Name, which throws
        // if that state is null.
        base.Write(stream);
        stream.SerializeFloat("Speed", Speed);
        stream.SerializeString("StateEnemy", StateEnemy.Name);
        stream.SerializeInt("_id", _id);
        stream.SerializeFloat("Cooldown", Cooldown);
        stream.SerializeBool("Skill", Skill);
        // Under shallow serialization the child skill is skipped entirely, and Read then leaves
        // the current EnemySkill untouched.
        if (stream.DeepSerialize)
        {
            stream.SerializeObject("EnemySkill", EnemySkill);
        }
        stream.SerializeBool("SkillState", SkillState);
        stream.SerializeInt("Money", Money);
        stream.SerializeInt("EnemyIntention", (int)EnemyIntention);
        stream.SerializeString("EnemyStateCollisionBullets", EnemyStateCollisionBullets.Name);
        stream.SerializeFloat("StopTime", StopTime);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Deserializes the ViewModel from a data stream.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        Speed = stream.DeserializeFloat("Speed");
        // Restores the state through the machine's SetState by name instead of assigning
        // StateEnemy with a State object.
        _StateEnemyProperty.SetState(stream.DeserializeString("StateEnemy"));
        _id = stream.DeserializeInt("_id");
        Cooldown = stream.DeserializeFloat("Cooldown");
        Skill = stream.DeserializeBool("Skill");
        if (stream.DeepSerialize)
        {
            // Going through the EnemySkill setter means the freshly read skill also gets
            // ParentEnemy set to this enemy.
            EnemySkill = stream.DeserializeObject<EnemySkillViewModel>("EnemySkill");
        }
        SkillState = stream.DeserializeBool("SkillState");
        Money = stream.DeserializeInt("Money");
        // The int is cast back without a range check; a number outside the enum's defined members
        // becomes an unnamed EnemyIntention value, for which all three compute methods return
        // false.
        EnemyIntention = (EnemyIntention)stream.DeserializeInt("EnemyIntention");
        _EnemyStateCollisionBulletsProperty.SetState(stream.DeserializeString("EnemyStateCollisionBullets"));
        StopTime = stream.DeserializeFloat("StopTime");
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Used to purposefully unbind the view model (reset state).
    /// </summary>
    public override void Unbind()
    {
        // Adds nothing beyond the base; an override here must still call base.Unbind.
        base.Unbind();
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds properties to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        // The flag pattern follows the kind of member: the second argument is true only for
        // EnemySkill, which holds another view model, the fourth only for EnemyIntention, an enum,
        // and the fifth only for the three computed booleans.
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_SpeedProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_StateEnemyProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(__idProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_CooldownProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_SkillProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_EnemySkillProperty, true, false, false, false));
        list.Add(new ViewModelPropertyInfo(_SkillStateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_EnemyIntentionProperty, false, false, true, false));
        list.Add(new ViewModelPropertyInfo(_EnemyStateCollisionBulletsProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_StopTimeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_EnemyComputedPropertyCollisionRedBulletProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_EnemyComputedPropertyCollisionPurpleBulletProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_EnemyComputedPropertyGreenBulletProperty, false, false, false, true));
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        // ParameterType matches each command's argument: typeof(void) for CommandWithSender
        // commands that take none, typeof(float) or typeof(int) for the generic argument of
        // CommandWithSenderAndArgument, as with MoneyChange taking int.
        base.FillCommands(list);
        list.Add(new ViewModelCommandInfo("HealthUp", HealthUp) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("Stop", Stop) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("ActiveSkill", ActiveSkill) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdUpdateEnemy", cmdUpdateEnemy) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("SpeedChange", SpeedChange) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("HealthChange", HealthChange) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("MoneyChange", MoneyChange) { ParameterType = typeof(int) });
    }
}
