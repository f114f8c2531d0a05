/// <summary>
/// Base for an enemy's skill (the heal aura); each command is an empty virtual hook.
/// </summary>
public abstract class EnemySkillControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new EnemySkillViewModel (this, true);
		}

		public virtual EnemySkillViewModel CreateEnemySkill ()
		{
				return (EnemySkillViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				InitializeEnemySkill ((EnemySkillViewModel)viewModel);
		}

		public abstract void InitializeEnemySkill (EnemySkillViewModel enemySkill);

		// Command 
		public virtual void ActiveSkill (EnemySkillViewModel enemySkill)
		{

		}

		// Command 
		public virtual void Command (EnemySkillViewModel enemySkill)
		{

		}
}
