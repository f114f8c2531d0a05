/*
 * Sets up a BossViewModel from hidden serialized fields and routes boss actions to its commands.
 * It extends DamageadbleViewBase, and InitializeViewModel lets that base initialize first. It then
 * copies the timers, cooldowns, flags, move count and level-manager link onto the model.
 * CreateModel asks GameManager.Container for a BossController and passes it to RequestViewModel.
 * Each Execute method reads the Boss property, so ViewModelObject must already hold a
 * BossViewModel when one is called.
 */
using System;
using UnityEngine;

[DiagramInfo("ZombieRising")]
public abstract class BossViewBase : DamageadbleViewBase
{
	
		[UFGroup("View Model Properties")][HideInInspector]
		public float		_DelayMove;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_Speed;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_CooldownEnemyWave;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_CooldownTombStone;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_ShouldCreateEnemyWave;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_ShouldCreateTombStone;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_ShouldMove;		
        /// <summary>
        /// Holds a view rather than a model. Only that view's model is passed on, in
        /// InitializeViewModel.
        /// </summary>
        [UFGroup("View Model Properties")][HideInInspector]
		public ViewBase		_PlaySystemLevelManager;		
        [UFGroup("View Model Properties")][HideInInspector]
		public int		_NumbersMove;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_NotPassLevelChange;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_TimeMove;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_TimeStop;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_TimeTombStone;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_TimeEnemyWave;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_TimeBossMove;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_StopCheck;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_CheckCreateEnemyWave;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_ChekcBossMove;		
        
	// Auto Generated Code
	
	public override Type ViewModelType
	{
		get { return typeof(BossViewModel); }
	}
	
	public BossViewModel Boss
	{
		// A direct cast, so a ViewModelObject of any other type throws InvalidCastException.
		get { return (BossViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<BossController>());
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		// Runs the base initialization before any boss field is written, so the inherited
		// properties are set first and the boss values below are written last.
		base.InitializeViewModel(viewModel);
		var vm = (BossViewModel)viewModel;
		vm.DelayMove	= _DelayMove;
		vm.Speed	= _Speed;
		vm.CooldownEnemyWave	= _CooldownEnemyWave;
		vm.CooldownTombStone	= _CooldownTombStone;
		vm.ShouldCreateEnemyWave	= _ShouldCreateEnemyWave;
		vm.ShouldCreateTombStone	= _ShouldCreateTombStone;
		vm.ShouldMove	= _ShouldMove;
		// This is null when no level-manager view is assigned, or when that view's current
		// ViewModelObject is not a PlaySystemLevelManagerViewModel. The as-cast never throws here.
		vm.PlaySystemLevelManager	= _PlaySystemLevelManager==null ? null : _PlaySystemLevelManager.ViewModelObject as PlaySystemLevelManagerViewModel;
		vm.NumbersMove	= _NumbersMove;
		vm.NotPassLevelChange	= _NotPassLevelChange;
		vm.TimeMove	= _TimeMove;
		vm.TimeStop	= _TimeStop;
		vm.TimeTombStone	= _TimeTombStone;
		vm.TimeEnemyWave	= _TimeEnemyWave;
		vm.TimeBossMove	= _TimeBossMove;
		vm.StopCheck	= _StopCheck;
		vm.CheckCreateEnemyWave	= _CheckCreateEnemyWave;
		vm.ChekcBossMove	= _ChekcBossMove;
	}
	public virtual void ExecuteCreateEnemyWave()
	{
		ExecuteCommand(Boss.CreateEnemyWave);
	}
	public virtual void ExecuteCreateTombStone()
	{
		ExecuteCommand(Boss.CreateTombStone);
	}
	public virtual void ExecutePassLevel()
	{
		ExecuteCommand(Boss.PassLevel);
	}
	/// <summary>
	/// Passes the int straight to the cmdNumbersMoveChange command, and no range is checked here.
	/// </summary>
	public virtual void ExecutecmdNumbersMoveChange(  int arg)
	{
		ExecuteCommand(Boss.cmdNumbersMoveChange,arg);
	}
	public virtual void ExecuteNotPassLevel()
	{
		ExecuteCommand(Boss.NotPassLevel);
	}
	/// <summary>
	/// The float argument goes unchanged to StartBossSkill. The other Start methods and Stop differ
	/// only in which command receives it.
	/// </summary>
	public virtual void ExecuteStartBossSkill(  float arg)
	{
		ExecuteCommand(Boss.StartBossSkill,arg);
	}
	public virtual void ExecuteStop(  float arg)
	{
		ExecuteCommand(Boss.Stop,arg);
	}
	public virtual void ExecuteStartBossSkillTombStone(  float arg)
	{
		ExecuteCommand(Boss.StartBossSkillTombStone,arg);
	}
	public virtual void ExecuteStartBossSkillEnemyWave(  float arg)
	{
		ExecuteCommand(Boss.StartBossSkillEnemyWave,arg);
	}
	public virtual void ExecuteStartBossSkillMove(  float arg)
	{
		ExecuteCommand(Boss.StartBossSkillMove,arg);
	}
	public virtual void ExecutecmdEndScene()
	{
		ExecuteCommand(Boss.cmdEndScene);
	}
}
