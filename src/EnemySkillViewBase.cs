/*
 * Builds an EnemySkillViewModel from hidden area, value, state and duration fields, using a
 * controller resolved from GameManager.Container. It forwards two actions to the model's commands.
 */
using System;
using UnityEngine;

[DiagramInfo("ZombieRising")]
public abstract class EnemySkillViewBase : ViewBase
{
	
		[UFGroup("View Model Properties")][HideInInspector]
		public float		_AOE;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_Value;		
        [UFGroup("View Model Properties")][HideInInspector]
		public bool 		_SkillState;		
        [UFGroup("View Model Properties")][HideInInspector]
		public float		_Duration;		
        
	// Auto Generated Code
	
	public override Type ViewModelType
	{
		get { return typeof(EnemySkillViewModel); }
	}
	
	public EnemySkillViewModel EnemySkill
	{
		get { return (EnemySkillViewModel)ViewModelObject; }
		set { ViewModelObject = value; }
	}
	
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<EnemySkillController>());
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		var vm = (EnemySkillViewModel)viewModel;
		vm.AOE	= _AOE;
		vm.Value	= _Value;
		vm.SkillState	= _SkillState;
		vm.Duration	= _Duration;
	}
	public virtual void ExecuteActiveSkill()
	{
		ExecuteCommand(EnemySkill.ActiveSkill);
	}
	/// <summary>
	/// This parameterless overload shares its name with the base ExecuteCommand. The call inside
	/// takes one argument, so it binds to the base overload and does not recurse.
	/// </summary>
	public virtual void ExecuteCommand()
	{
		ExecuteCommand(EnemySkill.Command);
	}
}
