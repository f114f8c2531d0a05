/// <summary>
/// Base for the stop-time effect; Command is an empty virtual hook.
/// </summary>
public abstract class StopTimeControllerBase : Controller
{
		/// <summary>
		/// Injected under a string key, like Menu below. This base reads neither of them.
		/// </summary>
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new StopTimeViewModel (this, true);
		}

		public virtual StopTimeViewModel CreateStopTime ()
		{
				// The cast throws InvalidCastException if Create returns anything other than a
				// StopTimeViewModel.
				return (StopTimeViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// StopTimeController's override is empty, so initialization adds nothing beyond
				// what the view copies in.
				InitializeStopTime ((StopTimeViewModel)viewModel);
		}

		public abstract void InitializeStopTime (StopTimeViewModel stopTime);

		// Command 
		public virtual void Command (StopTimeViewModel stopTime)
		{

		}
}
