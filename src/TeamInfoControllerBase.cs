/// <summary>
/// Base for the team screen controller; each command is an empty virtual hook for subclasses.
/// </summary>
public abstract class TeamInfoControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		/// <summary>
		/// Injected by type, with no key, unlike the two keyed view models above.
		/// </summary>
		[Inject]
		public MapMenuController MapMenuController { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new TeamInfoViewModel (this, true);
		}

		public virtual TeamInfoViewModel CreateTeamInfo ()
		{
				// The cast throws InvalidCastException if Create returns anything other than a
				// TeamInfoViewModel.
				return (TeamInfoViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// Calls no base Initialize. The subclass hook is the only initialization step.
				InitializeTeamInfo ((TeamInfoViewModel)viewModel);
		}

		/// <summary>
		/// TeamInfoController's override mirrors all 15 saved levels, three colours times five
		/// stats, into the view model, so a fresh team screen starts with the save's values.
		/// </summary>
		public abstract void InitializeTeamInfo (TeamInfoViewModel teamInfo);

		// Command 
		public virtual void cmdTrain (TeamInfoViewModel teamInfo,int arg)
		{

		}

		// Command 
		public virtual void cmdRed (TeamInfoViewModel teamInfo)
		{

		}

		// Command 
		public virtual void cmdPurple (TeamInfoViewModel teamInfo)
		{

		}

		// Command 
		public virtual void cmdGreen (TeamInfoViewModel teamInfo)
		{

		}

		// Command 
		public virtual void cmdDamage (TeamInfoViewModel teamInfo)
		{

		}

		// Command 
		public virtual void cmdSpecial (TeamInfoViewModel teamInfo)
		{

		}

		// Command 
		public virtual void cmdReload (TeamInfoViewModel teamInfo)
		{

		}

		// Command 
		public virtual void cmdClip (TeamInfoViewModel teamInfo)
		{

		}

		// Command 
		public virtual void cmdFirerate (TeamInfoViewModel teamInfo)
		{

		}

		// Command 
		public virtual void cmdCheckUpdate (TeamInfoViewModel teamInfo)
		{

		}

}
