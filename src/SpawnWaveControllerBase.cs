/// <summary>
/// Base for an enemy wave; the spawned enemies come from the injected EnemyController.
/// </summary>
public abstract class SpawnWaveControllerBase : Controller
{
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		/// <summary>
		/// Unlike the two keyed view models above, EnemyController is injected by type alone. It is
		/// exposed for subclasses, and this base never calls it.
		/// </summary>
		[Inject]
		public EnemyController EnemyController { get; set; }

		public override ViewModel CreateEmpty ()
		{
				return new SpawnWaveViewModel (this, true);
		}

		public virtual SpawnWaveViewModel CreateSpawnWave ()
		{
				return (SpawnWaveViewModel)this.Create ();
		}

		public override void Initialize (ViewModel viewModel)
		{
				// Calls no base Initialize. A view model of another type makes the cast throw
				// before InitializeSpawnWave runs.
				InitializeSpawnWave ((SpawnWaveViewModel)viewModel);
		}

		/// <summary>
		/// Each subclass must supply this hook. The three wave commands below are empty until they
		/// are overridden.
		/// </summary>
		public abstract void InitializeSpawnWave (SpawnWaveViewModel spawnWave);

		// Command 
		public virtual void CreateEnemy (SpawnWaveViewModel spawnWave)
		{

		}

		// Command 
		public virtual void PauseCreateEnemy (SpawnWaveViewModel spawnWave)
		{

		}

		// Command 
		public virtual void ResumeCreateEnemy (SpawnWaveViewModel spawnWave)
		{

		}
}
