using System;
using UnityEngine;

/// This is the base class for TutorialView. Edit TutorialView to change this class.
[DiagramInfo("ZombieRising")]
public abstract class TutorialViewBase : ViewBase
{
	protected TutorialViewBase() : base () {}

	public override Type ViewModelType => typeof(TutorialViewModel);

	public TutorialViewModel Tutorial
	{
		get => (TutorialViewModel)ViewModelObject;
		set => ViewModelObject = value;
	}

	/// <summary>
	/// Needs TutorialController registered in GameManager.Container.
	/// </summary>
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<TutorialController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
	}

	/// <summary>
	/// This overload takes no arguments and forwards Tutorial.Command to the base ExecuteCommand
	/// overload that takes a command.
	/// </summary>
	public virtual void ExecuteCommand()
	{
		ExecuteCommand(Tutorial.Command);
	}
}
