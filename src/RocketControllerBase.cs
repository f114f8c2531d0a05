/// <summary>
/// Rocket skill element; its own commands are empty virtual hooks.
/// </summary>
public abstract class RocketControllerBase : DamageSkillsController
{
		public override ViewModel CreateEmpty ()
		{
				return new RocketViewModel (this, true);
		}

		public virtual RocketViewModel CreateRocket ()
		{
				return (RocketViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// The parent element's controller initializes its part of the view model first.
				base.Initialize (viewModel);
				InitializeRocket ((RocketViewModel)viewModel);
		}

		public abstract void InitializeRocket (RocketViewModel rocket);

		// Command 
		public virtual void Double (RocketViewModel rocket)
		{

		}

		// Command 
		public virtual void Command (RocketViewModel rocket)
		{

		}
}
