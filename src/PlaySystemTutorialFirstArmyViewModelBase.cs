/// <summary>
/// Base view model of the first-army tutorial; it has no properties or commands.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class PlaySystemTutorialFirstArmyViewModelBase : ViewModel
{
    public PlaySystemTutorialFirstArmyViewModelBase(PlaySystemTutorialFirstArmyControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public PlaySystemTutorialFirstArmyViewModelBase()
    {
    }
}
