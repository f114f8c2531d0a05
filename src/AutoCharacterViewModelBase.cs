/*
 * Declares the state slots and command fields of an auto-character view model, and creates the
 * slots in Bind. The six slot fields stay null until Bind has run, so nothing may read them before
 * that. The four command fields are only declared, and this class never assigns them.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class AutoCharacterViewModelBase : ViewModel
{
    
    
    public P<System.Boolean> _FireRateStateProperty;
    
    public P<GunViewModel> _GunProperty;
    
    public P<UnityEngine.Vector2> _TargetPositionProperty;
    
    public P<System.Boolean> _ReloadStateProperty;
    
    public P<System.Single> _FireRateProperty;
    
    public P<System.Single> _RotationProperty;
    
    protected CommandWithSender<AutoCharacterViewModel> _Fire;

    protected CommandWithSenderAndArgument<AutoCharacterViewModel, System.Single> _cmdRotation;

    protected CommandWithSenderAndArgument<AutoCharacterViewModel, System.Boolean> _cmdReload;

    protected CommandWithSenderAndArgument<AutoCharacterViewModel, System.Boolean> _cmdFireRate;

    public AutoCharacterViewModelBase(AutoCharacterControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public AutoCharacterViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        // Each slot gets this view model as its owner and a name string. The string is the field
        // name without its leading underscore and its Property suffix.
        _FireRateStateProperty = new P<System.Boolean>(this, "FireRateState");
        _GunProperty = new P<GunViewModel>(this, "Gun");
        _TargetPositionProperty = new P<UnityEngine.Vector2>(this, "TargetPosition");
        _ReloadStateProperty = new P<System.Boolean>(this, "ReloadState");
        _FireRateProperty = new P<System.Single>(this, "FireRate");
        _RotationProperty = new P<System.Single>(this, "Rotation");
    }
}
