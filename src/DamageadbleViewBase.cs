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
public abstract class DamageadbleViewBase : ViewBase
{

    /// <summary>
    /// Exposed to give the ability to change which ViewModel is being created.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            return typeof (DamageadbleViewModel);
        }
    }
    /// <summary>
    /// This property is simply here to help with casting the ViewModelObject
    /// </summary>
    public DamageadbleViewModel Damageadble
    {
        get
        {
            return (DamageadbleViewModel) ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Health;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Damage;

    /// <summary>
    /// Creates or requests a controller based on the Controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<DamageadbleController>());
    }

    /// <summary>
    /// Used to initialize the created view model with any values that may have been set in the editor.  Doubly used to set
    /// up any references that view might be dependent on.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Subclasses call this first, so Health and Damage are set before their own fields.
        var model = viewModel as DamageadbleViewModel;
        model.Health = _Health;
        // Bullet, Enemy and Player all inherit this Damage value from the editor.
        model.Damage = _Damage;
    }

    public virtual void ExecuteApplyDamage(float arg)
    {
        // The float argument is passed on to the ApplyDamage command without any check.
        this.ExecuteCommand(Damageadble.ApplyDamage, arg);
    }
}
