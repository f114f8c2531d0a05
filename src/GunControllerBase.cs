/// <summary>
/// Base for the gun controller; the fire, reload and stat commands are empty virtual hooks.
/// </summary>
public abstract class GunControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new GunViewModel (this, true);
		}

		public virtual GunViewModel CreateGun ()
		{
				return (GunViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializeGun ((GunViewModel)viewModel);
		}

		public abstract void InitializeGun (GunViewModel gun);

		// Command 
		public virtual void Fire (GunViewModel gun)
		{

		}

		// Command 
		public virtual void Reload (GunViewModel gun)
		{

		}

		// Command 
		public virtual void UpdateFirerate (GunViewModel gun,float arg)
		{

		}

		// Command 
		public virtual void UpdateClip (GunViewModel gun,int arg)
		{

		}

		// Command 
		public virtual void UpdateTImeReload (GunViewModel gun,float arg)
		{

		}

		// Command 
		public virtual void UpdateBulletsRemaining (GunViewModel gun,int arg)
		{

		}
}
