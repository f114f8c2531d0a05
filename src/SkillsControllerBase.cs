/// <summary>
/// Base for a skill button; UpdateCooldown and Command are empty virtual hooks.
/// </summary>
public abstract class SkillsControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new SkillsViewModel (this, true);
		}

		public virtual SkillsViewModel CreateSkills ()
		{
				return (SkillsViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializeSkills ((SkillsViewModel)viewModel);
		}

		public abstract void InitializeSkills (SkillsViewModel skills);

		// Command 
		public virtual void UpdateCooldown (SkillsViewModel skills,float arg)
		{

		}

		// Command 
		public virtual void Command (SkillsViewModel skills)
		{

		}
}
