/*
 * Main menu view model. Bind creates a Tutorial slot that holds a TutorialViewModel. Two command
 * fields are declared, GoToPlayScene taking a string and Test taking none, and this class assigns
 * neither of them.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class MainMenuViewModelBase : ViewModel
{
    
    
    public P<TutorialViewModel> _TutorialProperty;
    
    protected CommandWithSenderAndArgument<MainMenuViewModel, System.String> _GoToPlayScene;

    protected CommandWithSender<MainMenuViewModel> _Test;

    public MainMenuViewModelBase(MainMenuControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public MainMenuViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _TutorialProperty = new P<TutorialViewModel>(this, "Tutorial");
    }
}
