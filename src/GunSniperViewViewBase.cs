/*
 * Binds four gun properties for a sniper gun view to empty virtual handlers: the reload and fire
 * flags, bullets remaining and a prefab flag. Unlike the player gun view, it binds neither clip
 * size nor reload time left.
 */
using UnityEngine;

/// This is the base class for GunSniperView. Edit GunSniperView to change this class.
public class GunSniperViewViewBase : GunViewBase
{
	[HideInInspector]
	[UFToggleGroup("ReloadState")]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	public bool _BindReloadState = true;
	[HideInInspector]
	[UFToggleGroup("FireState")]
	[UFRequireInstanceMethod("FireStateChanged")]
	public bool _BindFireState = true;
	[HideInInspector]
	[UFToggleGroup("BulletsRemaining")]
	[UFRequireInstanceMethod("BulletsRemainingChanged")]
	public bool _BindBulletsRemaining = true;
	[HideInInspector]
	[UFToggleGroup("InstantiatePrefab")]
	[UFRequireInstanceMethod("InstantiatePrefabChanged")]
	public bool _BindInstantiatePrefab = true;

	public GunSniperViewViewBase() : base () {}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<GunController>());
	}

	public virtual void ReloadStateChanged(bool value)
	{
	}

	public virtual void FireStateChanged(bool value)
	{
	}

	public virtual void BulletsRemainingChanged(int value)
	{
	}

	public virtual void InstantiatePrefabChanged(bool value)
	{
	}

	public override void Bind()
	{
		base.Bind();
		// Each line binds only while its toggle is still set, so clearing a toggle in the
		// serialized data silences that handler for this instance.
		if (_BindReloadState){ this.BindProperty(Gun._ReloadStateProperty, ReloadStateChanged, true);}
		if (_BindFireState){ this.BindProperty(Gun._FireStateProperty, FireStateChanged, true);}
		if (_BindBulletsRemaining){ this.BindProperty(Gun._BulletsRemainingProperty, BulletsRemainingChanged, true);}
		if (_BindInstantiatePrefab){ this.BindProperty(Gun._InstantiatePrefabProperty, InstantiatePrefabChanged, true);}
	}
}
