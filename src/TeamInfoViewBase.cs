/*
 * Seeds a TeamInfoViewModel with hidden per-stat values and forwards training and upgrade actions
 * to its commands. The stats are a base set of damage, special, reload, clip and fire rate, plus
 * matching Red, Purple and Green sets. That makes twenty floats in all, alongside two intention
 * values. CreateModel resolves a TeamInfoController from GameManager.Container, and
 * InitializeViewModel copies every field one-to-one without calling the base initialization. The
 * Execute methods read the TeamInfo property, so ViewModelObject must already hold a
 * TeamInfoViewModel.
 */
using System;
using UnityEngine;

[DiagramInfo("ZombieRising")]
public abstract class TeamInfoViewBase : ViewBase
{
	
		/// <summary>
		/// Unlike the float fields, these two are typed values copied straight to the model's
		/// CharacterIntention and TrainIntention properties.
		/// </summary>
		[UFGroup("View Model Properties")][HideInInspector]
		public CharacterIntention		_CharacterIntention;		
        [UFGroup("View Model Properties")][HideInInspector]
		public TrainIntention		_TrainIntention;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_Damage;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_Special;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_Reload;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_Clip;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_Firerate;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_RedDamage;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_RedSpecial;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_RedReload;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_RedClip;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_RedFirerate;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_PurpleDamage;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_PurpleSpecial;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_PurpleReload;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_PurpleClip;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_PurpleFirerate;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_GreenDamage;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_GreenSpecial;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_GreenReload;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_GreenClip;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_GreenFirerate;		
        
	// Auto Generated Code
	
	public override Type ViewModelType
	{
		get { return typeof(TeamInfoViewModel); }
	}
	
	public TeamInfoViewModel TeamInfo
	{
		// A direct cast, so a ViewModelObject of another type throws InvalidCastException.
		get { return (TeamInfoViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<TeamInfoController>());
	}
	
	/// <summary>
	/// Every assignment is a plain copy with no scaling or clamping. The inspector values therefore
	/// reach the model exactly, including zero or negative ones.
	/// </summary>
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		var vm = (TeamInfoViewModel)viewModel;
		vm.CharacterIntention	= _CharacterIntention;
		vm.TrainIntention	= _TrainIntention;
		vm.Damage	= _Damage;
		vm.Special	= _Special;
		vm.Reload	= _Reload;
		vm.Clip	= _Clip;
		vm.Firerate	= _Firerate;
		vm.RedDamage	= _RedDamage;
		vm.RedSpecial	= _RedSpecial;
		vm.RedReload	= _RedReload;
		vm.RedClip	= _RedClip;
		vm.RedFirerate	= _RedFirerate;
		vm.PurpleDamage	= _PurpleDamage;
		vm.PurpleSpecial	= _PurpleSpecial;
		vm.PurpleReload	= _PurpleReload;
		vm.PurpleClip	= _PurpleClip;
		vm.PurpleFirerate	= _PurpleFirerate;
		vm.GreenDamage	= _GreenDamage;
		vm.GreenSpecial	= _GreenSpecial;
		vm.GreenReload	= _GreenReload;
		vm.GreenClip	= _GreenClip;
		vm.GreenFirerate	= _GreenFirerate;
	}
	/// <summary>
	/// Only the training command takes an argument, and the int goes unchanged to cmdTrain.
	/// </summary>
	public virtual void ExecutecmdTrain(  int arg)
	{
		ExecuteCommand(TeamInfo.cmdTrain,arg);
	}
	/// <summary>
	/// The colour and stat commands from here on carry no data from the view. Each one passes only
	/// the command itself.
	/// </summary>
	public virtual void ExecutecmdRed()
	{
		ExecuteCommand(TeamInfo.cmdRed);
	}
	public virtual void ExecutecmdPurple()
	{
		ExecuteCommand(TeamInfo.cmdPurple);
	}
	public virtual void ExecutecmdGreen()
	{
		ExecuteCommand(TeamInfo.cmdGreen);
	}
	public virtual void ExecutecmdDamage()
	{
		ExecuteCommand(TeamInfo.cmdDamage);
	}
	public virtual void ExecutecmdSpecial()
	{
		ExecuteCommand(TeamInfo.cmdSpecial);
	}
	public virtual void ExecutecmdReload()
	{
		ExecuteCommand(TeamInfo.cmdReload);
	}
	public virtual void ExecutecmdClip()
	{
		ExecuteCommand(TeamInfo.cmdClip);
	}
	public virtual void ExecutecmdFirerate()
	{
		ExecuteCommand(TeamInfo.cmdFirerate);
	}
	public virtual void ExecutecmdCheckUpdate()
	{
		ExecuteCommand(TeamInfo.cmdCheckUpdate);
	}
}
