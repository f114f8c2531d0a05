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
public abstract class BombViewBase : DamageSkillsViewBase
{

    /// <summary>
    /// Exposed to give the ability to change which ViewModel is being created.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            return typeof (BombViewModel);
        }
    }
    /// <summary>
    /// This property is simply here to help with casting the ViewModelObject
    /// </summary>
    public BombViewModel Bomb
    {
        get
        {
            return (BombViewModel) ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeActive;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeStun;

    /// <summary>
    /// Creates or requests a controller based on the Controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<BombController>());
    }

    /// <summary>
    /// Used to initialize the created view model with any values that may have been set in the editor.  Doubly used to set
    /// up any references that view might be dependent on.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Runs first so the skill's Damage and Range are set before the bomb timings.
        base.InitializeViewModel(viewModel);

        var model = viewModel as BombViewModel;
        // Both timings are copied straight from the editor with no range check; zero is passed
        // through.
        model.TimeActive = _TimeActive;
        model.TimeStun = _TimeStun;
    }

    /// <summary>
    /// Takes no argument, unlike the two timing commands below.
    /// </summary>
    public virtual void ExecuteMiniStun()
    {
        ExecuteCommand(Bomb.MiniStun);
    }

    public virtual void ExecutecmdTimeActive(float arg)
    {
        this.ExecuteCommand(Bomb.cmdTimeActive, arg);
    }

    public virtual void ExecutecmdTimeStun(float arg)
    {
        this.ExecuteCommand(Bomb.cmdTimeStun, arg);
    }
}
