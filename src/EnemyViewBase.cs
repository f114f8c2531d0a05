using System;
using System.Xml.Serialization;
using ZombieRising;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Invert.Common;
using Invert.Common.UI;
using Invert.Data;
using Invert.MVC;
using Invert.StateMachine;

[DiagramInfo("ZombieRising")]
public abstract class EnemyViewBase : DamageadbleViewBase
{

    /// <summary>
    /// Exposed to give the ability to change which ViewModel is being created.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            return typeof (EnemyViewModel);
        }
    }
    /// <summary>
    /// This property is simply here to help with casting the ViewModelObject
    /// </summary>
    public EnemyViewModel Enemy
    {
        get
        {
            return (EnemyViewModel) ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Speed;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public int __id;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Cooldown;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _Skill;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public ViewBase _EnemySkill;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _SkillState;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public int _Money;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public EnemyIntention _EnemyIntention;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _StopTime;

    /// <summary>
    /// Creates or requests a controller based on the Controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<EnemyController>());
    }

    /// <summary>
    /// Used to initialize the created view model with any values that may have been set in the editor.  Doubly used to set
    /// up any references that view might be dependent on.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Runs first so the inherited Health and Damage are in place before the enemy's own values
        // are applied.
        base.InitializeViewModel(viewModel);

        // Assumes an EnemyViewModel; any other type makes model null and every assignment below
        // throws.
        var model = viewModel as EnemyViewModel;
        model.Speed = _Speed;
        // The editor field carries an extra underscore because the view model property itself is
        // named _id.
        model._id = __id;
        model.Cooldown = _Cooldown;
        model.Skill = _Skill;
        // An unassigned skill view, or one whose view model is not an EnemySkillViewModel, leaves
        // EnemySkill null.
        model.EnemySkill = _EnemySkill == null ? null : _EnemySkill.ViewModelObject as EnemySkillViewModel;
        model.SkillState = _SkillState;
        model.Money = _Money;
        model.EnemyIntention = _EnemyIntention;
        model.StopTime = _StopTime;
    }

    public virtual void ExecuteHealthUp(float arg)
    {
        this.ExecuteCommand(Enemy.HealthUp, arg);
    }

    public virtual void ExecuteStop(float arg)
    {
        this.ExecuteCommand(Enemy.Stop, arg);
    }

    public virtual void ExecuteActiveSkill()
    {
        ExecuteCommand(Enemy.ActiveSkill);
    }

    public virtual void ExecutecmdUpdateEnemy()
    {
        // Takes no argument, unlike the Change commands, which each forward one value.
        ExecuteCommand(Enemy.cmdUpdateEnemy);
    }

    public virtual void ExecuteSpeedChange(float arg)
    {
        this.ExecuteCommand(Enemy.SpeedChange, arg);
    }

    public virtual void ExecuteHealthChange(float arg)
    {
        this.ExecuteCommand(Enemy.HealthChange, arg);
    }

    public virtual void ExecuteMoneyChange(int arg)
    {
        this.ExecuteCommand(Enemy.MoneyChange, arg);
    }
}
