/// <summary>
/// Base controller for the first-army tutorial view model. CreateEmpty builds the view model bound
/// to this controller, and the typed Create casts the result of Create. Initialize casts its
/// argument before calling the abstract initializer, so any other view model type throws
/// InvalidCastException.
/// </summary>
public abstract class PlaySystemTutorialFirstArmyControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new PlaySystemTutorialFirstArmyViewModel (this, true);
		}

		public virtual PlaySystemTutorialFirstArmyViewModel CreatePlaySystemTutorialFirstArmy ()
		{
				return (PlaySystemTutorialFirstArmyViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializePlaySystemTutorialFirstArmy ((PlaySystemTutorialFirstArmyViewModel)viewModel);
		}

		public abstract void InitializePlaySystemTutorialFirstArmy (PlaySystemTutorialFirstArmyViewModel playSystemTutorialFirstArmy);

}
