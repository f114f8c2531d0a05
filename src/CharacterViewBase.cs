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
public abstract class CharacterViewBase : ViewBase
{

    /// <summary>
    /// Exposed to give the ability to change which ViewModel is being created.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            // Must stay in step with the controller resolved in CreateModel, since the Character
            // cast below relies on it.
            return typeof (CharacterViewModel);
        }
    }
    /// <summary>
    /// This property is simply here to help with casting the ViewModelObject
    /// </summary>
    public CharacterViewModel Character
    {
        get
        {
            return (CharacterViewModel) ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public ViewBase _Gun;

    /// <summary>
    /// Creates or requests a controller based on the Controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<CharacterController>());
    }

    /// <summary>
    /// Used to initialize the created view model with any values that may have been set in the editor.  Doubly used to set
    /// up any references that view might be dependent on.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Assumes the view model was created for this view; any other type makes model null and
        // the next line throws.
        var model = viewModel as CharacterViewModel;
        // An unassigned gun view, or one whose view model is not a GunViewModel, leaves Gun null
        // rather than failing.
        model.Gun = _Gun == null ? null : _Gun.ViewModelObject as GunViewModel;
    }

    public virtual void ExecuteFire()
    {
        ExecuteCommand(Character.Fire);
    }

    public virtual void ExecuteReload()
    {
        ExecuteCommand(Character.Reload);
    }
}
