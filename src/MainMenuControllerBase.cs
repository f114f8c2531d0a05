/// <summary>
/// Base for the menu controller; MenuSceneManagerBase subscribes to GoToPlayScene and runs the
/// scene transition with the command's argument.
/// </summary>
public abstract class MainMenuControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new MainMenuViewModel (this, true);
		}

		public virtual MainMenuViewModel CreateMainMenu ()
		{
				return (MainMenuViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializeMainMenu ((MainMenuViewModel)viewModel);
		}

		public abstract void InitializeMainMenu (MainMenuViewModel mainMenu);

		// Command 
		public virtual void GoToPlayScene (MainMenuViewModel mainMenu,string arg)
		{

		}

		// Command 
		public virtual void Test (MainMenuViewModel mainMenu)
		{

		}

}
