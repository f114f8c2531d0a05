/// <summary>
/// Base for the play session; PlaySceneManagerBase subscribes to BackToMenu and RestartScene and runs the transitions.
/// </summary>
public abstract class PlaySystemGameControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new PlaySystemGameViewModel (this, true);
		}

		public virtual PlaySystemGameViewModel CreatePlaySystemGame ()
		{
				return (PlaySystemGameViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializePlaySystemGame ((PlaySystemGameViewModel)viewModel);
		}

		public abstract void InitializePlaySystemGame (PlaySystemGameViewModel playSystemGame);

		// Command 
		public virtual void BackToMenu (PlaySystemGameViewModel playSystemGame)
		{

		}

		// Command 
		public virtual void RestartScene (PlaySystemGameViewModel playSystemGame)
		{

		}
}
