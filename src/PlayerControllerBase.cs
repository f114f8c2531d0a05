/// <summary>
/// Player base element, a damageable; its own commands are empty virtual hooks.
/// </summary>
public abstract class PlayerControllerBase : DamageadbleController
{
		public override ViewModel CreateEmpty ()
		{
				return new PlayerViewModel (this, true);
		}

		public virtual PlayerViewModel CreatePlayer ()
		{
				return (PlayerViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// The parent element's controller initializes its part of the view model first.
				base.Initialize (viewModel);
				InitializePlayer ((PlayerViewModel)viewModel);
		}

		public abstract void InitializePlayer (PlayerViewModel player);

		// Command 
		public virtual void cmdBomb (PlayerViewModel player)
		{

		}

		// Command 
		public virtual void cmdRocket (PlayerViewModel player)
		{

		}

		// Command 
		public virtual void cmdStopTime (PlayerViewModel player)
		{

		}

		// Command 
		public virtual void Reload (PlayerViewModel player)
		{

		}

		// Command 
		public virtual void Fire (PlayerViewModel player)
		{

		}

		// Command 
		public virtual void NotPassLevel (PlayerViewModel player)
		{

		}

		// Command 
		public virtual void cmdUpdateHealth (PlayerViewModel player,int arg)
		{

		}
}
