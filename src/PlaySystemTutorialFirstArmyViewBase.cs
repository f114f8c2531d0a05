/*
 * Abstract view base for the tutorial first-army view model. It declares the model type, exposes a
 * typed accessor and gets its model through the resolved controller, copying no inspector values
 * into it.
 */
using System;
using UnityEngine;

/// This is the base class for PlaySystemTutorialFirstArmyView. Edit PlaySystemTutorialFirstArmyView to change this class.
[DiagramInfo("ZombieRising")]
public abstract class PlaySystemTutorialFirstArmyViewBase : ViewBase
{
	protected PlaySystemTutorialFirstArmyViewBase() : base () {}

	public override Type ViewModelType => typeof(PlaySystemTutorialFirstArmyViewModel);

	public PlaySystemTutorialFirstArmyViewModel PlaySystemTutorialFirstArmy
	{
		get => (PlaySystemTutorialFirstArmyViewModel)ViewModelObject;
		set => ViewModelObject = value;
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemTutorialFirstArmyController>());
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
	}
}
