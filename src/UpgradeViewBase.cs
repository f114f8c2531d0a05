/*
 * Abstract view base for upgrades that seeds a new view model from two inspector fields and
 * forwards each upgrade command to that model. InitializeViewModel copies _UpgradeIntention and
 * _EnableGameObject into the model. The Execute methods then read the current model through
 * Upgrade and hand one command to ExecuteCommand. Only ExecutecmdUpgrade passes an argument.
 */
using System;
using UnityEngine;

/// This is the base class for UpgradeView. Edit UpgradeView to change this class.
[DiagramInfo("ZombieRising")]
public abstract class UpgradeViewBase : ViewBase
{
	/// <summary>
	/// A hidden serialized value used only to seed the view model in InitializeViewModel; in this
	/// class, changing it afterwards does not reach an existing model.
	/// </summary>
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public UpgradeIntention _UpgradeIntention;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public int _EnableGameObject;

	protected UpgradeViewBase() : base () {}

	public override Type ViewModelType => typeof(UpgradeViewModel);

	public UpgradeViewModel Upgrade
	{
		// This is a direct cast, so it throws InvalidCastException if ViewModelObject holds
		// another type. If ViewModelObject is null, every Execute method fails with a
		// NullReferenceException on the command lookup.
		get => (UpgradeViewModel)ViewModelObject;
		set => ViewModelObject = value;
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<UpgradeController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
		// The cast relies on the model being an UpgradeViewModel, which is the type ViewModelType
		// declares.
		UpgradeViewModel context = (UpgradeViewModel)viewModel;
		context.UpgradeIntention = _UpgradeIntention;
		context.EnableGameObject = _EnableGameObject;
	}

	public virtual void ExecutecmdUpgrade(int arg)
	{
		// The int argument is passed through with the command; the other Execute methods send
		// theirs with no argument.
		ExecuteCommand(Upgrade.cmdUpgrade, arg);
	}

	public virtual void ExecutecmdPlayMoneyDropAmount()
	{
		ExecuteCommand(Upgrade.cmdPlayMoneyDropAmount);
	}

	public virtual void ExecutecmdPlayStateReward()
	{
		ExecuteCommand(Upgrade.cmdPlayStateReward);
	}

	public virtual void ExecutecmdPlayIncreaseCritChange()
	{
		ExecuteCommand(Upgrade.cmdPlayIncreaseCritChange);
	}

	public virtual void ExecutecmdPlayIncreaseBaseHP()
	{
		ExecuteCommand(Upgrade.cmdPlayIncreaseBaseHP);
	}

	public virtual void ExecutecmdBombAOE()
	{
		ExecuteCommand(Upgrade.cmdBombAOE);
	}

	public virtual void ExecutecmdBombDamage()
	{
		ExecuteCommand(Upgrade.cmdBombDamage);
	}

	public virtual void ExecutecmdBombCooldown()
	{
		ExecuteCommand(Upgrade.cmdBombCooldown);
	}

	public virtual void ExecutecmdBombMiniStun()
	{
		ExecuteCommand(Upgrade.cmdBombMiniStun);
	}

	public virtual void ExecutecmdRocketAOE()
	{
		ExecuteCommand(Upgrade.cmdRocketAOE);
	}

	public virtual void ExecutecmdRocketDamage()
	{
		ExecuteCommand(Upgrade.cmdRocketDamage);
	}

	public virtual void ExecutecmdRocketCooldown()
	{
		ExecuteCommand(Upgrade.cmdRocketCooldown);
	}

	public virtual void ExecutecmdRocketDuble()
	{
		ExecuteCommand(Upgrade.cmdRocketDuble);
	}

	public virtual void ExecutecmdStopTimeFirtDuration()
	{
		ExecuteCommand(Upgrade.cmdStopTimeFirtDuration);
	}

	public virtual void ExecutecmdStopTimeFirtCooldown()
	{
		ExecuteCommand(Upgrade.cmdStopTimeFirtCooldown);
	}

	public virtual void ExecutecmdStopTimeSecondDuration()
	{
		ExecuteCommand(Upgrade.cmdStopTimeSecondDuration);
	}

	public virtual void ExecutecmdStopTimeSecondCooldown()
	{
		ExecuteCommand(Upgrade.cmdStopTimeSecondCooldown);
	}

	public virtual void ExecutecmdCheckUpdate()
	{
		ExecuteCommand(Upgrade.cmdCheckUpdate);
	}

	public virtual void ExecutecmdSprint()
	{
		ExecuteCommand(Upgrade.cmdSprint);
	}

	public virtual void ExecutecmdVanguard()
	{
		ExecuteCommand(Upgrade.cmdVanguard);
	}

	public virtual void ExecutecmdCaptain()
	{
		ExecuteCommand(Upgrade.cmdCaptain);
	}

	public virtual void ExecutecmdComeToUs()
	{
		ExecuteCommand(Upgrade.cmdComeToUs);
	}
}
