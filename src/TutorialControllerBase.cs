/// <summary>
/// Base controller for the tutorial view model, with both scene view models injected by name and
/// the main and map menu controllers injected by type. Initialize casts its argument to
/// TutorialViewModel before calling the abstract InitializeTutorial. The single command is an empty
/// virtual hook.
/// </summary>
public abstract class TutorialControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		[Inject]
		public MainMenuController MainMenuController { get; set; }

		[Inject]
		public MapMenuController MapMenuController { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new TutorialViewModel (this, true);
		}

		public virtual TutorialViewModel CreateTutorial ()
		{
				return (TutorialViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializeTutorial ((TutorialViewModel)viewModel);
		}

		public abstract void InitializeTutorial (TutorialViewModel tutorial);

		// Command 
		public virtual void Command (TutorialViewModel tutorial)
		{

		}

}
