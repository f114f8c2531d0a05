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
public abstract class BulletViewBase : DamageadbleViewBase
{

    /// <summary>
    /// Exposed to give the ability to change which ViewModel is being created.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            return typeof (BulletViewModel);
        }
    }
    /// <summary>
    /// This property is simply here to help with casting the ViewModelObject
    /// </summary>
    public BulletViewModel Bullet
    {
        get
        {
            return (BulletViewModel) ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public int _Velocity;

    /// <summary>
    /// Creates or requests a controller based on the Controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<BulletController>());
    }

    /// <summary>
    /// Used to initialize the created view model with any values that may have been set in the editor.  Doubly used to set
    /// up any references that view might be dependent on.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Runs first so the inherited Health and Damage are set before the bullet's own values.
        base.InitializeViewModel(viewModel);

        var model = viewModel as BulletViewModel;
        // Copies the editor value as is; a zero here is passed on unchanged.
        model.Velocity = _Velocity;
    }

    public virtual void ExecuteUpdateHealth(float arg)
    {
        // Goes through the Bullet cast, so this throws if the view model is not a BulletViewModel.
        this.ExecuteCommand(Bullet.UpdateHealth, arg);
    }

    public virtual void ExecuteUpdateDamage(float arg)
    {
        this.ExecuteCommand(Bullet.UpdateDamage, arg);
    }
}
