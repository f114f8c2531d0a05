/// <summary>
/// Base controller for the upgrade view model, with both scene view models injected by name and
/// MapMenuController injected by type. Initialize casts its argument to UpgradeViewModel, which
/// throws InvalidCastException for any other type, and passes it to the abstract InitializeUpgrade.
/// Each command method is an empty virtual hook that does nothing until a subclass overrides it.
/// cmdUpgrade is the only command that takes an extra int argument.
/// </summary>
public abstract class UpgradeControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		/// <summary>
		/// Requested by type, so it resolves to the MapMenuController instance that the menu scene
		/// registers in Setup.
		/// </summary>
		[Inject]
		public MapMenuController MapMenuController { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new UpgradeViewModel (this, true);
		}

		/// <summary>
		/// The cast throws if Create returns anything other than an UpgradeViewModel.
		/// </summary>
		public virtual UpgradeViewModel CreateUpgrade ()
		{
				return (UpgradeViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializeUpgrade ((UpgradeViewModel)viewModel);
		}

		/// <summary>
		/// Initialize calls this with the view model already cast. Subclasses put the upgrade view
		/// model's setup here.
		/// </summary>
		public abstract void InitializeUpgrade (UpgradeViewModel upgrade);

		// Command 
		public virtual void cmdUpgrade (UpgradeViewModel upgrade,int arg)
		{

		}


		// Command 
		public virtual void cmdPlayMoneyDropAmount (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdPlayStateReward (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdPlayIncreaseCritChange (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdPlayIncreaseBaseHP (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdBombAOE (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdBombDamage (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdBombCooldown (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdBombMiniStun (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdRocketAOE (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdRocketDamage (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdRocketCooldown (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdRocketDuble (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdStopTimeFirtDuration (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdStopTimeFirtCooldown (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdStopTimeSecondDuration (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdStopTimeSecondCooldown (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdCheckUpdate (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdSprint (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdVanguard (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdCaptain (UpgradeViewModel upgrade)
		{

		}
		// Command 
		public virtual void cmdComeToUs (UpgradeViewModel upgrade)
		{

		}

}
