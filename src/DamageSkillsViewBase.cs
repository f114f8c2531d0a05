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
public abstract class DamageSkillsViewBase : ViewBase
{

    /// <summary>
    /// Exposed to give the ability to change which ViewModel is being created.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            return typeof (DamageSkillsViewModel);
        }
    }
    /// <summary>
    /// This property is simply here to help with casting the ViewModelObject
    /// </summary>
    public DamageSkillsViewModel DamageSkills
    {
        get
        {
            return (DamageSkillsViewModel) ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Damage;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Range;

    /// <summary>
    /// Creates or requests a controller based on the Controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        // Subclasses override this so each resolves its own controller instead.
        return RequestViewModel(GameManager.Container.Resolve<DamageSkillsController>());
    }

    /// <summary>
    /// Used to initialize the created view model with any values that may have been set in the editor.  Doubly used to set
    /// up any references that view might be dependent on.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Does not call a base initializer; Damage and Range are the only editor values set here.
        var model = viewModel as DamageSkillsViewModel;
        model.Damage = _Damage;
        // Range is copied unchanged; UpdateAOE later changes it at run time through the command.
        model.Range = _Range;
    }

    public virtual void ExecuteUpdateDamage(float arg)
    {
        this.ExecuteCommand(DamageSkills.UpdateDamage, arg);
    }

    public virtual void ExecuteUpdateAOE(float arg)
    {
        this.ExecuteCommand(DamageSkills.UpdateAOE, arg);
    }

    public virtual void ExecuteCommand()
    {
        ExecuteCommand(DamageSkills.Command);
    }
}
