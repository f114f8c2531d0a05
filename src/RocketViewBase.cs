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
public abstract class RocketViewBase : DamageSkillsViewBase
{

    /// <summary>
    /// Exposed to give the ability to change which ViewModel is being created.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            return typeof (RocketViewModel);
        }
    }
    /// <summary>
    /// This property is simply here to help with casting the ViewModelObject
    /// </summary>
    public RocketViewModel Rocket
    {
        get
        {
            return (RocketViewModel) ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public int _NumbersRocket;

    /// <summary>
    /// Creates or requests a controller based on the Controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<RocketController>());
    }

    /// <summary>
    /// Used to initialize the created view model with any values that may have been set in the editor.  Doubly used to set
    /// up any references that view might be dependent on.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Runs first so the skill's Damage and Range are set before the rocket count.
        base.InitializeViewModel(viewModel);

        var model = viewModel as RocketViewModel;
        // Copied as is; zero or a negative count is not rejected here.
        model.NumbersRocket = _NumbersRocket;
    }

    public virtual void ExecuteDouble()
    {
        ExecuteCommand(Rocket.Double);
    }

    /// <summary>
    /// Same signature as the base class ExecuteCommand, but routes to the Rocket command.
    /// </summary>
    public virtual void ExecuteCommand()
    {
        ExecuteCommand(Rocket.Command);
    }
}
