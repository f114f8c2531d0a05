/// <summary>
/// Base for the damaging skills (bomb, rocket); each command is an empty virtual hook.
/// </summary>
public abstract class DamageSkillsControllerBase : Controller
{
		/// <summary>
		/// Injected under "PlaySystemGame" and "Menu". None of the empty hooks in this class reads
		/// them.
		/// </summary>
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		/// <summary>
		/// This returns a plain DamageSkillsViewModel. BombControllerBase overrides it to build a
		/// BombViewModel instead.
		/// </summary>
		public override ViewModel CreateEmpty ()
		{
				return new DamageSkillsViewModel (this, true);
		}

		public virtual DamageSkillsViewModel CreateDamageSkills ()
		{
				return (DamageSkillsViewModel)this.Create ();
		}

		/// <summary>
		/// On a bomb controller, BombControllerBase.Initialize calls base. DamageSkillsController
		/// does not override Initialize, so the call lands here, and InitializeDamageSkills always
		/// runs before InitializeBomb.
		/// </summary>
		public override void Initialize (ViewModel viewModel)
		{
				InitializeDamageSkills ((DamageSkillsViewModel)viewModel);
		}

		/// <summary>
		/// DamageSkillsController implements this hook with an empty body.
		/// </summary>
		public abstract void InitializeDamageSkills (DamageSkillsViewModel damageSkills);

		// Command 
		public virtual void UpdateDamage (DamageSkillsViewModel damageSkills,float arg)
		{

		}

		// Command 
		public virtual void UpdateAOE (DamageSkillsViewModel damageSkills,float arg)
		{

		}

		// Command 
		public virtual void Command (DamageSkillsViewModel damageSkills)
		{

		}
}
