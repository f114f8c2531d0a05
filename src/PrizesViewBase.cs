/*
 * Connects the prizes screen to a PrizesViewModel. CreateModel resolves PrizesController from
 * GameManager.Container. InitializeViewModel copies the 26 hidden reward fields, a money and a
 * diamond amount for each of 13 prizes, into the model, and each Execute method sends one claim
 * command. PrizesController then sets that prize's counter in ZombieSaveGame.InstancePrizes to -1
 * and adds the model's diamonds, then its money, to ZombieSaveGame.Instance.
 */
using System;
using UnityEngine;

/// <summary>
/// Base view for the prizes screen. The reward amounts are inspector values copied into
/// PrizesViewModel; the Execute methods are the claim buttons.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class PrizesViewBase : ViewBase
{
        /// <summary>
        /// Each pair is what one claim pays; a zero leaves that currency unchanged, since the
        /// payout adds it.
        /// </summary>
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyZomHunter;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsZomHunter;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyTrueAssassin;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsTrueAssassin;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyWolfHater;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsWolfHater;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyPowerInMyHands;
        /// <summary>
        /// The singular name recurs in the view model and in cmdPowerInMyHands' payout, so a rename
        /// has to reach all three.
        /// </summary>
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsPowerInMyHand;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyBomberMan;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsBomberMan;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyRocky;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsRocky;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyTimeKeeper;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsTimeKeeper;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyPerfectTeam;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsPerfectTeam;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyMoneyCollector;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsMoneyCollector;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyDiamondsCollector;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsDiamondsCollector;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyTrueFriend;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsTrueFriend;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyDestroyer;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsDestroyer;
        /// <summary>
        /// Declared last but copied by name, so field order does not matter to the model.
        /// </summary>
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_MoneyBulletsHaveEyes;
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_DiamondsBulletsHaveEyes;

	// Auto Generated Code

	public override Type ViewModelType
	{
		// Tells the framework to bind this view to a PrizesViewModel, the type that the Prizes
		// cast and InitializeViewModel expect.
		get { return typeof(PrizesViewModel); }
	}

	public PrizesViewModel Prizes
	{
		get { return (PrizesViewModel)ViewModelObject; }
		// Setting this rebinds the view to another model; the Execute methods then claim against
		// that model's amounts.
		set { ViewModelObject = value; }
	}

	public override ViewModel CreateModel()
	{
		// Resolving the controller from the container routes every claim command of this view to
		// PrizesController.
		return RequestViewModel(GameManager.Container.Resolve<PrizesController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
		// A direct cast: a model of another type fails here with InvalidCastException.
		var vm = (PrizesViewModel)viewModel;
		// The amounts are read when a claim runs, not here, so the value on the model at that
		// moment is what gets paid.
		vm.MoneyZomHunter	= _MoneyZomHunter;
		vm.DiamondsZomHunter	= _DiamondsZomHunter;
		vm.MoneyTrueAssassin	= _MoneyTrueAssassin;
		vm.DiamondsTrueAssassin	= _DiamondsTrueAssassin;
		vm.MoneyWolfHater	= _MoneyWolfHater;
		vm.DiamondsWolfHater	= _DiamondsWolfHater;
		vm.MoneyPowerInMyHands	= _MoneyPowerInMyHands;
		vm.DiamondsPowerInMyHand	= _DiamondsPowerInMyHand;
		vm.MoneyBomberMan	= _MoneyBomberMan;
		vm.DiamondsBomberMan	= _DiamondsBomberMan;
		vm.MoneyRocky	= _MoneyRocky;
		vm.DiamondsRocky	= _DiamondsRocky;
		vm.MoneyTimeKeeper	= _MoneyTimeKeeper;
		vm.DiamondsTimeKeeper	= _DiamondsTimeKeeper;
		vm.MoneyPerfectTeam	= _MoneyPerfectTeam;
		vm.DiamondsPerfectTeam	= _DiamondsPerfectTeam;
		vm.MoneyMoneyCollector	= _MoneyMoneyCollector;
		vm.DiamondsMoneyCollector	= _DiamondsMoneyCollector;
		vm.MoneyDiamondsCollector	= _MoneyDiamondsCollector;
		vm.DiamondsDiamondsCollector	= _DiamondsDiamondsCollector;
		vm.MoneyTrueFriend	= _MoneyTrueFriend;
		vm.DiamondsTrueFriend	= _DiamondsTrueFriend;
		vm.MoneyDestroyer	= _MoneyDestroyer;
		vm.DiamondsDestroyer	= _DiamondsDestroyer;
		vm.MoneyBulletsHaveEyes	= _MoneyBulletsHaveEyes;
		vm.DiamondsBulletsHaveEyes	= _DiamondsBulletsHaveEyes;
	}
	/// <summary>
	/// Runs the ZomHunter claim, paying MoneyZomHunter and DiamondsZomHunter.
	/// </summary>
	public virtual void ExecutecmdZomHunter()
	{
		ExecuteCommand(Prizes.cmdZomHunter);
	}
	public virtual void ExecutecmdTrueAssassin()
	{
		ExecuteCommand(Prizes.cmdTrueAssassin);
	}
	public virtual void ExecutecmdWolfHater()
	{
		ExecuteCommand(Prizes.cmdWolfHater);
	}
	public virtual void ExecutecmdBulletsHaveEyes()
	{
		ExecuteCommand(Prizes.cmdBulletsHaveEyes);
	}
	public virtual void ExecutecmdPowerInMyHands()
	{
		// Pays DiamondsPowerInMyHand, the singular field, together with MoneyPowerInMyHands.
		ExecuteCommand(Prizes.cmdPowerInMyHands);
	}
	public virtual void ExecutecmdBomberMan()
	{
		ExecuteCommand(Prizes.cmdBomberMan);
	}
	public virtual void ExecutecmdRocky()
	{
		ExecuteCommand(Prizes.cmdRocky);
	}
	public virtual void ExecutecmdTimeKeeper()
	{
		ExecuteCommand(Prizes.cmdTimeKeeper);
	}
	public virtual void ExecutecmdPerfectTeam()
	{
		ExecuteCommand(Prizes.cmdPerfectTeam);
	}
	public virtual void ExecutecmdMoneyCollector()
	{
		ExecuteCommand(Prizes.cmdMoneyCollector);
	}
	public virtual void ExecutecmdDianomdsCollector()
	{
		// The command name is spelled differently from the save field it sets,
		// PrizesDiamondsCollector; it pays the DiamondsCollector amounts.
		ExecuteCommand(Prizes.cmdDianomdsCollector);
	}
	public virtual void ExecutecmdTrueFriend()
	{
		ExecuteCommand(Prizes.cmdTrueFriend);
	}
	public virtual void ExecutecmdDestroyer()
	{
		// Pays MoneyDestroyer and DiamondsDestroyer after setting PrizesDestroyer to -1.
		ExecuteCommand(Prizes.cmdDestroyer);
	}
}
