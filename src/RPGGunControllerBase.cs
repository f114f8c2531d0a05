/// <summary>
/// Green rocket gun, a gun; the rockets come from the injected RPGBulletController.
/// </summary>
public abstract class RPGGunControllerBase : GunController
{
		[Inject]
		public RPGBulletController RPGBulletController { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new RPGGunViewModel (this, true);
		}

		public virtual RPGGunViewModel CreateRPGGun ()
		{
				return (RPGGunViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// The parent element's controller initializes its part of the view model first.
				base.Initialize (viewModel);
				InitializeRPGGun ((RPGGunViewModel)viewModel);
		}

		public abstract void InitializeRPGGun (RPGGunViewModel rPGGun);

		// Command 
		public virtual void RPGFire (RPGGunViewModel rPGGun)
		{

		}
}
