/*
 * Holds a gun's settings and firing state: fire rate, clip size, reload time, bullets remaining,
 * reload time remaining, two elapsed-timeout flags, and ShouldFire, fire, reload and
 * InstantiatePrefab flags. Bind creates all eleven slots. None of them is computed, and nothing in
 * this class keeps BulletsRemaining within ClipSize or updates the timeout flags. Six command
 * fields cover firing, reloading and updating the rate, clip, reload time and remaining bullets,
 * and this class assigns none of them.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class GunViewModelBase : ViewModel
{
    
    
    public P<System.Single> _FireRateProperty;
    
    /// <summary>
    /// An Int32 slot, like BulletsRemaining, which matches the int argument of UpdateClip and
    /// UpdateBulletsRemaining. FireRate and TimeReload are floats.
    /// </summary>
    public P<System.Int32> _ClipSizeProperty;
    
    public P<System.Single> _TimeReloadProperty;
    
    public P<System.Boolean> _ShouldFireProperty;
    
    public P<System.Int32> _BulletsRemainingProperty;
    
    public P<System.Single> _TimeReloadRemainingProperty;
    
    public P<System.Boolean> _FireTimeOutElapsedProperty;
    
    public P<System.Boolean> _TimeReloadOutElapsedProperty;
    
    public P<System.Boolean> _ReloadStateProperty;
    
    public P<System.Boolean> _FireStateProperty;
    
    public P<System.Boolean> _InstantiatePrefabProperty;
    
    protected CommandWithSender<GunViewModel> _Fire;

    protected CommandWithSender<GunViewModel> _Reload;

    protected CommandWithSenderAndArgument<GunViewModel, System.Single> _UpdateFirerate;

    protected CommandWithSenderAndArgument<GunViewModel, System.Int32> _UpdateClip;

    protected CommandWithSenderAndArgument<GunViewModel, System.Single> _UpdateTImeReload;

    protected CommandWithSenderAndArgument<GunViewModel, System.Int32> _UpdateBulletsRemaining;

    public GunViewModelBase(GunControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public GunViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _FireRateProperty = new P<System.Single>(this, "FireRate");
        _ClipSizeProperty = new P<System.Int32>(this, "ClipSize");
        _TimeReloadProperty = new P<System.Single>(this, "TimeReload");
        _ShouldFireProperty = new P<System.Boolean>(this, "ShouldFire");
        _BulletsRemainingProperty = new P<System.Int32>(this, "BulletsRemaining");
        _TimeReloadRemainingProperty = new P<System.Single>(this, "TimeReloadRemaining");
        _FireTimeOutElapsedProperty = new P<System.Boolean>(this, "FireTimeOutElapsed");
        _TimeReloadOutElapsedProperty = new P<System.Boolean>(this, "TimeReloadOutElapsed");
        _ReloadStateProperty = new P<System.Boolean>(this, "ReloadState");
        _FireStateProperty = new P<System.Boolean>(this, "FireState");
        _InstantiatePrefabProperty = new P<System.Boolean>(this, "InstantiatePrefab");
    }
}
