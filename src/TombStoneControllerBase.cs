/// <summary>
/// Tomb stone element, a damageable that spawns enemies from the injected EnemyController.
/// </summary>
public abstract class TombStoneControllerBase : DamageadbleController
{
		[Inject]
		public EnemyController EnemyController { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new TombStoneViewModel (this, true);
		}

		public virtual TombStoneViewModel CreateTombStone ()
		{
				return (TombStoneViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// The parent element's controller initializes its part of the view model first.
				base.Initialize (viewModel);
				InitializeTombStone ((TombStoneViewModel)viewModel);
		}

		public abstract void InitializeTombStone (TombStoneViewModel tombStone);

		// Command 
		public virtual void CreateEnemy (TombStoneViewModel tombStone)
		{

		}

		// Command 
		public virtual void cmdLifeEnd (TombStoneViewModel tombStone)
		{

		}
}
