/// <summary>
/// Holds one child property for a spawn wave view model, created in Bind after the base binding,
/// plus two sender-only commands.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class PlaySystemGameViewModelBase : ViewModel
{
    public P<SpawnWaveViewModel> _SpawnProperty;
    protected CommandWithSender<PlaySystemGameViewModel> _BackToMenu;
    protected CommandWithSender<PlaySystemGameViewModel> _RestartScene;
    public PlaySystemGameViewModelBase (PlaySystemGameControllerBase controller, bool initialize = true)
        : base(controller, initialize)
    {
    }

    public PlaySystemGameViewModelBase ()
    {
    }

    public override void Bind ()
    {
        base.Bind();
        _SpawnProperty = new P<SpawnWaveViewModel>(this, "Spawn");
    }
}
