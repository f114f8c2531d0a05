/// <summary>
/// Connects the play scene view to a PlaySystemGameViewModel made through a
/// PlaySystemGameController resolved from GameManager.Container. It links the assigned spawn view's
/// model into it and relays the BackToMenu and RestartScene commands.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class PlaySystemGameViewBase : ViewBase
{
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public ViewBase _Spawn;

    public override string DefaultIdentifier
    {
        get
        {
            return "PlaySystemGame";
        }
    }

    public override System.Type ViewModelType
    {
        get
        {
            return typeof(PlaySystemGameViewModel);            
        }
    }

    public PlaySystemGameViewModel PlaySystemGame
    {
        get
        {
            // Hard cast of the shared ViewModelObject, so a bound model of another type throws
            // InvalidCastException.
            return (PlaySystemGameViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return RequestViewModel(
            GameManager.Container.Resolve<PlaySystemGameController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        var castedViewModel = (PlaySystemGameViewModel)viewModel;
        // The spawn view's model is read once, at initialization. If that view has no model yet,
        // or holds something other than a SpawnWaveViewModel, Spawn is set to null.
        castedViewModel.Spawn = _Spawn == null ? null : _Spawn.ViewModelObject as SpawnWaveViewModel;
    }

    public virtual void ExecuteBackToMenu() 
    {
        ExecuteCommand(PlaySystemGame.BackToMenu);
    }

    public virtual void ExecuteRestartScene() 
    {
        ExecuteCommand(PlaySystemGame.RestartScene);
    }
}
