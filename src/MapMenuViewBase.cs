/*
 * Wires a MapMenuViewModel to four child panels that are set as hidden view references, and
 * forwards three menu actions as commands. InitializeViewModel stores only each child view's
 * current model. A child whose model is absent or of another type therefore ends up null on the
 * menu.
 */
using System;
using UnityEngine;

[DiagramInfo("ZombieRising")]
public abstract class MapMenuViewBase : ViewBase
{
	
        [UFGroup("View Model Properties")][HideInInspector]
		public ViewBase		_TeamInfo;		
        [UFGroup("View Model Properties")][HideInInspector]
		public ViewBase		_Upgrade;		
        [UFGroup("View Model Properties")][HideInInspector]
		public ViewBase		_Prizes;		
        [UFGroup("View Model Properties")][HideInInspector]
		public ViewBase		_Tutorial;		
        
	// Auto Generated Code
	
	public override Type ViewModelType
	{
		get { return typeof(MapMenuViewModel); }
	}
	
	public MapMenuViewModel MapMenu
	{
		get { return (MapMenuViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<MapMenuController>());
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		var vm = (MapMenuViewModel)viewModel;
		// Each link reads the child view's ViewModelObject at initialization time. A model the
		// child assigns later is not picked up here.
		vm.TeamInfo	= _TeamInfo==null ? null : _TeamInfo.ViewModelObject as TeamInfoViewModel;
		vm.Upgrade	= _Upgrade==null ? null : _Upgrade.ViewModelObject as UpgradeViewModel;
		vm.Prizes	= _Prizes==null ? null : _Prizes.ViewModelObject as PrizesViewModel;
		vm.Tutorial	= _Tutorial==null ? null : _Tutorial.ViewModelObject as TutorialViewModel;
	}
	public virtual void ExecutecmdChangeMoney()
	{
		ExecuteCommand(MapMenu.cmdChangeMoney);
	}
	public virtual void ExecutecmdChangeDiamonds()
	{
		ExecuteCommand(MapMenu.cmdChangeDiamonds);
	}
	public virtual void ExecutecmdCheckTeamInfoandUpgrade()
	{
		ExecuteCommand(MapMenu.cmdCheckTeamInfoandUpgrade);
	}
}
