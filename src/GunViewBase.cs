/*
 * Connects a Unity view to a gun view model. CreateModel resolves the GunController from
 * GameManager.Container and requests a model from it. InitializeViewModel writes the hidden
 * serialized fields into that model. Each Execute method sends one command through ExecuteCommand
 * to the controller, reaching the model through the Gun property, the typed handle on
 * ViewModelObject.
 */
using System;
using UnityEngine;

/// <summary>
/// Base view of a gun (GunPlayerView, GunSniperView, RPGGunView). The hidden fields seed the
/// GunViewModel when it is created.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class GunViewBase : ViewBase
{
    public override Type ViewModelType
    {
        get
        {
            return typeof(GunViewModel);
        }
    }

    /// <summary>
    /// Casts on every read, so a bound object of another type throws InvalidCastException.
    /// </summary>
    public GunViewModel Gun
    {
        get
        {
            return (GunViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    /// <summary>
    /// In milliseconds: GunController.Fire keeps FireState true for this long after each shot.
    /// </summary>
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _FireRate;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public int _ClipSize;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeReload;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _ShouldFire;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public int _BulletsRemaining;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeReloadRemaining;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _FireTimeOutElapsed;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _TimeReloadOutElapsed;

    /// <summary>
    /// If this is seeded true, Fire refuses every shot and Reload returns at once, so the gun never
    /// fires.
    /// </summary>
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _ReloadState;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _FireState;

    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _InstantiatePrefab;

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<GunController>());
    }

    /// <summary>
    /// The derived views' Awake then adds the config values and upgrades to these.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // With the as cast, a wrong model type gives null, and the first assignment then throws.
        var model = viewModel as GunViewModel;
        model.FireRate = _FireRate;
        model.ClipSize = _ClipSize;
        model.TimeReload = _TimeReload;
        model.ShouldFire = _ShouldFire;
        model.BulletsRemaining = _BulletsRemaining;
        model.TimeReloadRemaining = _TimeReloadRemaining;
        model.FireTimeOutElapsed = _FireTimeOutElapsed;
        model.TimeReloadOutElapsed = _TimeReloadOutElapsed;
        model.ReloadState = _ReloadState;
        model.FireState = _FireState;
        model.InstantiatePrefab = _InstantiatePrefab;
    }

    public virtual void ExecuteReload()
    {
        ExecuteCommand(Gun.Reload);
    }

    /// <summary>
    /// Adds rather than sets: a FireRate of 500 with an argument of -50 becomes 450.
    /// </summary>
    public virtual void ExecuteUpdateFirerate(float arg)
    {
        ExecuteCommand(Gun.UpdateFirerate, arg);
    }

    public virtual void ExecuteUpdateClip(int arg)
    {
        ExecuteCommand(Gun.UpdateClip, arg);
    }

    public virtual void ExecuteUpdateTImeReload(float arg)
    {
        ExecuteCommand(Gun.UpdateTImeReload, arg);
    }

    public virtual void ExecuteUpdateBulletsRemaining(int arg)
    {
        // Unlike the other stat commands, this sets the count outright.
        ExecuteCommand(Gun.UpdateBulletsRemaining, arg);
    }
}
