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
public abstract class SkillsViewBase : ViewBase
{

    /// <summary>
    /// Exposed to give the ability to change which ViewModel is being created.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            return typeof (SkillsViewModel);
        }
    }
    /// <summary>
    /// This property is simply here to help with casting the ViewModelObject
    /// </summary>
    public SkillsViewModel Skills
    {
        get
        {
            return (SkillsViewModel) ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _CooldownTime;

    /// <summary>
    /// Creates or requests a controller based on the Controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
    }

    /// <summary>
    /// Used to initialize the created view model with any values that may have been set in the editor.  Doubly used to set
    /// up any references that view might be dependent on.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Does not call a base initializer; CooldownTime is the only editor value passed on.
        var model = viewModel as SkillsViewModel;
        model.CooldownTime = _CooldownTime;
    }

    public virtual void ExecuteUpdateCooldown(float arg)
    {
        // Sends a new cooldown value as a float through the Skills cast, which throws if the view
        // model has another type.
        this.ExecuteCommand(Skills.UpdateCooldown, arg);
    }

    public virtual void ExecuteCommand()
    {
        ExecuteCommand(Skills.Command);
    }
}
