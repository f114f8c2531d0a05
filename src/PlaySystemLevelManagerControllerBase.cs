/// <summary>
/// Base for the level flow: start, pass and fail are empty virtual hooks.
/// </summary>
public abstract class PlaySystemLevelManagerControllerBase : Controller
{
		/// <summary>
		/// Set by the container under the name PlaySystemGame; none of the commands here read it.
		/// </summary>
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		/// <summary>
		/// Builds the level view model bound to this controller; CreatePlaySystemLevelManager casts
		/// the result of Create to this type.
		/// </summary>
		public override ViewModel CreateEmpty ()
		{
				return new PlaySystemLevelManagerViewModel (this, true);
		}

		public virtual PlaySystemLevelManagerViewModel CreatePlaySystemLevelManager ()
		{
				return (PlaySystemLevelManagerViewModel)this.Create ();
		}

		/// <summary>
		/// Calls no base Initialize, so only the subclass hook runs on the new view model.
		/// </summary>
		public override void Initialize (ViewModel viewModel)
		{
				InitializePlaySystemLevelManager ((PlaySystemLevelManagerViewModel)viewModel);
		}

		/// <summary>
		/// PlaySystemLevelManagerController overrides this with an empty body; its level clock
		/// starts in StartLevel instead.
		/// </summary>
		public abstract void InitializePlaySystemLevelManager (PlaySystemLevelManagerViewModel playSystemLevelManager);

		// Command 
		public virtual void StartLevel (PlaySystemLevelManagerViewModel playSystemLevelManager)
		{

		}

		// Command 
		public virtual void NotPassLevel (PlaySystemLevelManagerViewModel playSystemLevelManager)
		{

		}

		// Command 
		public virtual void PassLevel (PlaySystemLevelManagerViewModel playSystemLevelManager)
		{

		}

		// Command 
		public virtual void Command (PlaySystemLevelManagerViewModel playSystemLevelManager)
		{

		}
}
