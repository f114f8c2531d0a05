/// <summary>
/// Base for the hand-aimed character; Fire and Reload are empty virtual hooks.
/// </summary>
public abstract class CharacterControllerBase : Controller
{
		/// <summary>
		/// Both properties are injected under "PlaySystemGame" and "Menu". Fire and Reload in this
		/// base never read them.
		/// </summary>
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		/// <summary>
		/// CreateCharacter casts the result of Create, so it throws InvalidCastException unless
		/// that result is a CharacterViewModel.
		/// </summary>
		public override ViewModel CreateEmpty ()
		{
				return new CharacterViewModel (this, true);
		}

		public virtual CharacterViewModel CreateCharacter ()
		{
				return (CharacterViewModel)this.Create ();
		}

		/// <summary>
		/// There is no base.Initialize call, because Character has no parent element. The cast
		/// fails for any other view model type.
		/// </summary>
		public override void Initialize (ViewModel viewModel)
		{
				InitializeCharacter ((CharacterViewModel)viewModel);
		}

		public abstract void InitializeCharacter (CharacterViewModel character);

		// Command 
		public virtual void Fire (CharacterViewModel character)
		{

		}

		// Command 
		public virtual void Reload (CharacterViewModel character)
		{

		}
}
