/*
 * Binds an auto character's fire-rate and reload flags to overridable bool handlers, after
 * base.Bind has done its own binding; each binding runs only while its inspector toggle is set.
 */
using UnityEngine;
using Invert.StateMachine;

/// This is the base class for AutoCharacterView. Edit AutoCharacterView to change this class.
public class AutoCharacterViewViewBase : AutoCharacterViewBase
{
	[HideInInspector]
	[UFToggleGroup("FireRateState")]
	[UFRequireInstanceMethod("FireRateStateChanged")]
	public bool _BindFireRateState = true;
	[HideInInspector]
	[UFToggleGroup("ReloadState")]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	public bool _BindReloadState = true;

	public AutoCharacterViewViewBase() : base () {}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
	}

	public virtual void FireRateStateChanged(bool value)
	{
	}

	public virtual void ReloadStateChanged(bool value)
	{
	}

	public override void Bind()
	{
		base.Bind();
		// The toggle's attribute names FireRateStateChanged as its handler; clearing
		// _BindFireRateState leaves that handler uncalled.
		if (_BindFireRateState){ this.BindProperty(AutoCharacter._FireRateStateProperty, FireRateStateChanged, true);}
		if (_BindReloadState){ this.BindProperty(AutoCharacter._ReloadStateProperty, ReloadStateChanged, true);}
	}
}
