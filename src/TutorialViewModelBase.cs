/// <summary>
/// Base view model of the menu tutorials: no properties, one command.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class TutorialViewModelBase : ViewModel
{
    protected CommandWithSender<TutorialViewModel> _Command;

    public TutorialViewModelBase(TutorialControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public TutorialViewModelBase()
    {
    }
}
