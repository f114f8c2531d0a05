/*
 * Binds six gun properties to empty virtual handlers for a player's gun view: bullet count, clip
 * size, reload time left, the reload and fire flags, and a prefab flag. Each binding is skipped
 * when its hidden inspector toggle is cleared, and all of them run after base.Bind. Subclasses
 * react to changes by overriding the handlers.
 */
using UnityEngine;

/// This is the base class for GunPlayerView. Edit GunPlayerView to change this class.
public class GunPlayerViewViewBase : GunViewBase
{
	[HideInInspector]
	[UFToggleGroup("BulletsRemaining")]
	[UFRequireInstanceMethod("BulletsRemainingChanged")]
	public bool _BindBulletsRemaining = true;
	[HideInInspector]
	[UFToggleGroup("ClipSize")]
	[UFRequireInstanceMethod("ClipSizeChanged")]
	public bool _BindClipSize = true;
	[HideInInspector]
	[UFToggleGroup("TimeReloadRemaining")]
	[UFRequireInstanceMethod("TimeReloadRemainingChanged")]
	public bool _BindTimeReloadRemaining = true;
	[HideInInspector]
	[UFToggleGroup("ReloadState")]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	public bool _BindReloadState = true;
	[HideInInspector]
	[UFToggleGroup("FireState")]
	[UFRequireInstanceMethod("FireStateChanged")]
	public bool _BindFireState = true;
	[HideInInspector]
	[UFToggleGroup("InstantiatePrefab")]
	[UFRequireInstanceMethod("InstantiatePrefabChanged")]
	public bool _BindInstantiatePrefab = true;

	public GunPlayerViewViewBase() : base () {}

	/// <summary>
	/// Asks for the view model through the GunController resolved from GameManager.Container, the
	/// same controller type the sniper gun view uses.
	/// </summary>
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<GunController>());
	}

	public virtual void BulletsRemainingChanged(int value)
	{
	}

	public virtual void ClipSizeChanged(int value)
	{
	}

	public virtual void TimeReloadRemainingChanged(float value)
	{
	}

	public virtual void ReloadStateChanged(bool value)
	{
	}

	public virtual void FireStateChanged(bool value)
	{
	}

	public virtual void InstantiatePrefabChanged(bool value)
	{
	}

	public override void Bind()
	{
		// base.Bind runs first, so the base class's own bindings are in place before these
		// handlers are attached.
		base.Bind();
		if (_BindBulletsRemaining){ this.BindProperty(Gun._BulletsRemainingProperty, BulletsRemainingChanged, true);}
		if (_BindClipSize){ this.BindProperty(Gun._ClipSizeProperty, ClipSizeChanged, true);}
		if (_BindTimeReloadRemaining){ this.BindProperty(Gun._TimeReloadRemainingProperty, TimeReloadRemainingChanged, true);}
		if (_BindReloadState){ this.BindProperty(Gun._ReloadStateProperty, ReloadStateChanged, true);}
		if (_BindFireState){ this.BindProperty(Gun._FireStateProperty, FireStateChanged, true);}
		if (_BindInstantiatePrefab){ this.BindProperty(Gun._InstantiatePrefabProperty, InstantiatePrefabChanged, true);}
	}
}
