/// <summary>
/// Base for everything that takes damage; ApplyDamage is an empty hook for DamageadbleController.
/// </summary>
public abstract class DamageadbleControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new DamageadbleViewModel (this, true);
		}

		public virtual DamageadbleViewModel CreateDamageadble ()
		{
				return (DamageadbleViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializeDamageadble ((DamageadbleViewModel)viewModel);
		}

		public abstract void InitializeDamageadble (DamageadbleViewModel damageadble);

		// Command 
		public virtual void ApplyDamage (DamageadbleViewModel damageadble,float arg)
		{

		}
}
