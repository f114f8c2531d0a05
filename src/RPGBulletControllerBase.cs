/// <summary>
/// Base for the homing rockets; RPGGunController creates them through CreateRPGBullet.
/// </summary>
public abstract class RPGBulletControllerBase : Controller
{
		/// <summary>
		/// Injected under the key "PlaySystemGame" rather than by type alone. This base never reads
		/// it.
		/// </summary>
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new RPGBulletViewModel (this, true);
		}

		public virtual RPGBulletViewModel CreateRPGBullet ()
		{
				// The cast throws InvalidCastException if Create yields any type other than
				// RPGBulletViewModel.
				return (RPGBulletViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// Calls no base Initialize and goes straight to the abstract hook, which
				// RPGBulletController leaves empty.
				InitializeRPGBullet ((RPGBulletViewModel)viewModel);
		}

		public abstract void InitializeRPGBullet (RPGBulletViewModel rPGBullet);

		// Command 
		public virtual void UpdateDamage (RPGBulletViewModel rPGBullet,float arg)
		{

		}
}
