/// <summary>
/// Bomb skill element; its own commands are empty virtual hooks.
/// </summary>
public abstract class BombControllerBase : DamageSkillsController
{
		public override ViewModel CreateEmpty ()
		{
				return new BombViewModel (this, true);
		}

		public virtual BombViewModel CreateBomb ()
		{
				return (BombViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// The parent element's controller initializes its part of the view model first.
				base.Initialize (viewModel);
				InitializeBomb ((BombViewModel)viewModel);
		}

		public abstract void InitializeBomb (BombViewModel bomb);

		// Command 
		public virtual void MiniStun (BombViewModel bomb)
		{

		}

		// Command 
		public virtual void cmdTimeActive (BombViewModel bomb,float arg)
		{

		}

		// Command 
		public virtual void cmdTimeStun (BombViewModel bomb,float arg)
		{

		}
}
