/// <summary>
/// Base controller for the prizes view model, with the game and menu view models injected by name
/// and MapMenuController injected by type. Initialize casts its argument to PrizesViewModel, so a
/// different view model throws InvalidCastException, and passes it to the abstract
/// InitializePrizes. The command methods that follow are empty virtual hooks, so calling one does
/// nothing until a subclass overrides it.
/// </summary>
public abstract class PrizesControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		[Inject]
		public MapMenuController MapMenuController { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new PrizesViewModel (this, true);
		}

		/// <summary>
		/// The cast throws if Create returns anything other than a PrizesViewModel.
		/// </summary>
		public virtual PrizesViewModel CreatePrizes ()
		{
				return (PrizesViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializePrizes ((PrizesViewModel)viewModel);
		}

		public abstract void InitializePrizes (PrizesViewModel prizes);

		// Command 
		public virtual void cmdZomHunter (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdTrueAssassin (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdWolfHater (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdBulletsHaveEyes (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdPowerInMyHands (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdBomberMan (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdRocky (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdTimeKeeper (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdPerfectTeam (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdMoneyCollector (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdDianomdsCollector (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdTrueFriend (PrizesViewModel prizes)
		{

		}

		// Command 
		public virtual void cmdDestroyer (PrizesViewModel prizes)
		{

		}

}
