/// <summary>
/// Boss element, a damageable; its own commands are empty virtual hooks.
/// </summary>
public abstract class BossControllerBase : DamageadbleController
{
		public override ViewModel CreateEmpty ()
		{
				return new BossViewModel (this, true);
		}

		public virtual BossViewModel CreateBoss ()
		{
				return (BossViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// The parent element's controller initializes its part of the view model first.
				base.Initialize (viewModel);
				InitializeBoss ((BossViewModel)viewModel);
		}

		public abstract void InitializeBoss (BossViewModel boss);

		// Command 
		public virtual void CreateEnemyWave (BossViewModel boss)
		{

		}

		// Command 
		public virtual void CreateTombStone (BossViewModel boss)
		{

		}

		// Command 
		public virtual void PassLevel (BossViewModel boss)
		{

		}

		// Command 
		public virtual void cmdNumbersMoveChange (BossViewModel boss,int arg)
		{

		}

		// Command 
		public virtual void NotPassLevel (BossViewModel boss)
		{

		}

		// Command 
		public virtual void StartBossSkill (BossViewModel boss,float arg)
		{

		}

		// Command 
		public virtual void Stop (BossViewModel boss,float arg)
		{

		}

		// Command 
		public virtual void StartBossSkillTombStone (BossViewModel boss,float arg)
		{

		}

		// Command 
		public virtual void StartBossSkillEnemyWave (BossViewModel boss,float arg)
		{

		}

		// Command 
		public virtual void StartBossSkillMove (BossViewModel boss,float arg)
		{

		}

		// Command 
		public virtual void cmdEndScene (BossViewModel boss)
		{

		}
}
