/// <summary>
/// Keeps level state for play: a float time value, a bool state flag, an int level and an int bonus
/// amount. Bind creates all four after the base binding, with this view model as owner and a fixed
/// name. Four commands take PlaySystemLevelManagerViewModel as sender and carry no argument.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class PlaySystemLevelManagerViewModelBase : ViewModel
{
    public P<float> _TimeToPassLevelProperty;
    public P<bool> _TimePassLevelStateProperty;
    public P<int> _LevelProperty;
    public P<int> _BonusMoneyProperty;
    protected CommandWithSender<PlaySystemLevelManagerViewModel> _StartLevel;
    protected CommandWithSender<PlaySystemLevelManagerViewModel> _NotPassLevel;
    protected CommandWithSender<PlaySystemLevelManagerViewModel> _PassLevel;
    protected CommandWithSender<PlaySystemLevelManagerViewModel> _Command;
    public PlaySystemLevelManagerViewModelBase (PlaySystemLevelManagerControllerBase controller, bool initialize = true)
        : base(controller, initialize)
    {
    }

    public PlaySystemLevelManagerViewModelBase ()
    {
    }

    public override void Bind ()
    {
        base.Bind();
        _TimeToPassLevelProperty = new P<float>(this, "TimeToPassLevel");
        _TimePassLevelStateProperty = new P<bool>(this, "TimePassLevelState");
        _LevelProperty = new P<int>(this, "Level");
        _BonusMoneyProperty = new P<int>(this, "BonusMoney");
    }
}
