/// <summary>
/// Enemy element, a damageable; its own commands are empty virtual hooks.
/// </summary>
public abstract class EnemyControllerBase : DamageadbleController
{
		public override ViewModel CreateEmpty ()
		{
				return new EnemyViewModel (this, true);
		}

		public virtual EnemyViewModel CreateEnemy ()
		{
				return (EnemyViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// The parent element's controller initializes its part of the view model first.
				base.Initialize (viewModel);
				InitializeEnemy ((EnemyViewModel)viewModel);
		}

		public abstract void InitializeEnemy (EnemyViewModel enemy);

		// Command 
		public virtual void HealthUp (EnemyViewModel enemy,float arg)
		{

		}

		// Command 
		public virtual void Stop (EnemyViewModel enemy,float arg)
		{

		}

		// Command 
		public virtual void ActiveSkill (EnemyViewModel enemy)
		{

		}

		// Command 
		public virtual void cmdUpdateEnemy (EnemyViewModel enemy)
		{

		}

		// Command 
		public virtual void SpeedChange (EnemyViewModel enemy,float arg)
		{

		}

		// Command 
		public virtual void HealthChange (EnemyViewModel enemy,float arg)
		{

		}

		// Command 
		public virtual void MoneyChange (EnemyViewModel enemy,int arg)
		{

		}
}
