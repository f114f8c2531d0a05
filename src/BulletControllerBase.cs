/// <summary>
/// Bullet element, a damageable; its own commands are empty virtual hooks.
/// </summary>
public abstract class BulletControllerBase : DamageadbleController
{
		public override ViewModel CreateEmpty ()
		{
				return new BulletViewModel (this, true);
		}

		public virtual BulletViewModel CreateBullet ()
		{
				return (BulletViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// The parent element's controller initializes its part of the view model first.
				base.Initialize (viewModel);
				InitializeBullet ((BulletViewModel)viewModel);
		}

		public abstract void InitializeBullet (BulletViewModel bullet);

		// Command 
		public virtual void UpdateHealth (BulletViewModel bullet,float arg)
		{

		}

		// Command 
		public virtual void UpdateDamage (BulletViewModel bullet,float arg)
		{

		}
}
