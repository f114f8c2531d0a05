/*
 * Creates a PlaySystemLevelManagerViewModel through a controller resolved from
 * GameManager.Container. It seeds the model's pass-level timer, state flag, level and bonus money
 * from hidden fields, and forwards start, pass, fail and a generic command. Each Execute method
 * goes through the typed property, so ViewModelObject must hold this model type first.
 */
using System;
using UnityEngine;

[DiagramInfo("ZombieRising")]
public abstract class PlaySystemLevelManagerViewBase : ViewBase
{
	
		[UFGroup("View Model Properties")][HideInInspector]
		public float		_TimeToPassLevel;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_TimePassLevelState;		
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_Level;		
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_BonusMoney;		
        
	// Auto Generated Code
	
	public override Type ViewModelType
	{
		get { return typeof(PlaySystemLevelManagerViewModel); }
	}
	
	public PlaySystemLevelManagerViewModel PlaySystemLevelManager
	{
		// A direct cast, so a model of another type throws InvalidCastException.
		get { return (PlaySystemLevelManagerViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemLevelManagerController>());
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		var vm = (PlaySystemLevelManagerViewModel)viewModel;
		vm.TimeToPassLevel	= _TimeToPassLevel;
		vm.TimePassLevelState	= _TimePassLevelState;
		vm.Level	= _Level;
		vm.BonusMoney	= _BonusMoney;
	}
	public virtual void ExecuteStartLevel()
	{
		ExecuteCommand(PlaySystemLevelManager.StartLevel);
	}
	public virtual void ExecuteNotPassLevel()
	{
		ExecuteCommand(PlaySystemLevelManager.NotPassLevel);
	}
	public virtual void ExecutePassLevel()
	{
		ExecuteCommand(PlaySystemLevelManager.PassLevel);
	}
	/// <summary>
	/// The inner call takes one argument, so it binds to the base ExecuteCommand overload rather
	/// than recursing into this one.
	/// </summary>
	public virtual void ExecuteCommand()
	{
		ExecuteCommand(PlaySystemLevelManager.Command);
	}
}
