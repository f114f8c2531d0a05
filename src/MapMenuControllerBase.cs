/// <summary>
/// Base for the map menu controller; the money and diamond commands are what MapMenuView refreshes
/// its labels on.
/// </summary>
public abstract class MapMenuControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new MapMenuViewModel (this, true);
		}

		public virtual MapMenuViewModel CreateMapMenu ()
		{
				return (MapMenuViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializeMapMenu ((MapMenuViewModel)viewModel);
		}

		public abstract void InitializeMapMenu (MapMenuViewModel mapMenu);

		// Command 
		public virtual void cmdChangeMoney (MapMenuViewModel mapMenu)
		{

		}

		// Command 
		public virtual void cmdChangeDiamonds (MapMenuViewModel mapMenu)
		{

		}

		// Command 
		public virtual void cmdCheckTeamInfoandUpgrade (MapMenuViewModel mapMenu)
		{

		}

}
