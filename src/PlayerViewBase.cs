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
public abstract class PlayerViewBase : DamageadbleViewBase
{

    /// <summary>
    /// Exposed to give the ability to change which ViewModel is being created.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            return typeof (PlayerViewModel);
        }
    }
    /// <summary>
    /// This property is simply here to help with casting the ViewModelObject
    /// </summary>
    public PlayerViewModel Player
    {
        get
        {
            return (PlayerViewModel) ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public ViewBase _UpdateHealth;

    /// <summary>
    /// Creates or requests a controller based on the Controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<PlayerController>());
    }

    /// <summary>
    /// Used to initialize the created view model with any values that may have been set in the editor.  Doubly used to set
    /// up any references that view might be dependent on.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Runs first so the inherited Health and Damage are set before UpdateHealth is linked.
        base.InitializeViewModel(viewModel);

        var model = viewModel as PlayerViewModel;
        // UpdateHealth holds a level manager view model, not a number; it stays null when the
        // referenced view is unassigned or of another type.
        model.UpdateHealth = _UpdateHealth == null ? null : _UpdateHealth.ViewModelObject as PlaySystemLevelManagerViewModel;
    }

    public virtual void ExecutecmdBomb()
    {
        ExecuteCommand(Player.cmdBomb);
    }

    public virtual void ExecutecmdRocket()
    {
        ExecuteCommand(Player.cmdRocket);
    }

    public virtual void ExecutecmdStopTime()
    {
        ExecuteCommand(Player.cmdStopTime);
    }

    public virtual void ExecuteReload()
    {
        ExecuteCommand(Player.Reload);
    }

    public virtual void ExecuteFire()
    {
        ExecuteCommand(Player.Fire);
    }

    public virtual void ExecuteNotPassLevel()
    {
        ExecuteCommand(Player.NotPassLevel);
    }

    public virtual void ExecutecmdUpdateHealth(int arg)
    {
        // Takes an int, while the inherited ApplyDamage takes a float.
        this.ExecuteCommand(Player.cmdUpdateHealth, arg);
    }
}
