/*
 * Seeds an AutoCharacterViewModel from hidden serialized fields and forwards user actions to its
 * commands. CreateModel resolves an AutoCharacterController from GameManager.Container and passes
 * it to RequestViewModel. The Execute methods read the typed AutoCharacter property, so
 * ViewModelObject must already hold this model type when they run.
 */
using System;
using UnityEngine;

[DiagramInfo("ZombieRising")]
public abstract class AutoCharacterViewBase : ViewBase
{
	
		[UFGroup("View Model Properties")][HideInInspector]
		public bool 		_FireRateState;		
        [UFGroup("View Model Properties")][HideInInspector]
		public ViewBase		_Gun;		
        [UFGroup("View Model Properties")][HideInInspector]
		public Vector2		_TargetPosition;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_ReloadState;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_FireRate;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_Rotation;		
        
	// Auto Generated Code
	
	public override Type ViewModelType
	{
		get { return typeof(AutoCharacterViewModel); }
	}
	
	public AutoCharacterViewModel AutoCharacter
	{
		// A direct cast, so a ViewModelObject of another type throws InvalidCastException instead
		// of returning null.
		get { return (AutoCharacterViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		var vm = (AutoCharacterViewModel)viewModel;
		vm.FireRateState	= _FireRateState;
		// The gun is linked through the view model the referenced view holds at this moment. A
		// missing view, or a model that is not a GunViewModel, leaves Gun null.
		vm.Gun	= _Gun==null ? null : _Gun.ViewModelObject as GunViewModel;
		vm.TargetPosition	= _TargetPosition;
		vm.ReloadState	= _ReloadState;
		vm.FireRate	= _FireRate;
		vm.Rotation	= _Rotation;
	}
	public virtual void ExecuteFire()
	{
		ExecuteCommand(AutoCharacter.Fire);
	}
	public virtual void ExecutecmdRotation(  float arg)
	{
		ExecuteCommand(AutoCharacter.cmdRotation,arg);
	}
	public virtual void ExecutecmdReload(  bool arg)
	{
		ExecuteCommand(AutoCharacter.cmdReload,arg);
	}
	public virtual void ExecutecmdFireRate(  bool arg)
	{
		ExecuteCommand(AutoCharacter.cmdFireRate,arg);
	}
}
