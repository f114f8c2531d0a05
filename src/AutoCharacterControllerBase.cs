/// <summary>
/// Base for the self-aiming character; each command is an empty virtual hook.
/// </summary>
public abstract class AutoCharacterControllerBase : Controller
{
		/// <summary>
		/// Both properties are filled by injection under the names "PlaySystemGame" and "Menu".
		/// None of the command hooks below reads them, so only subclasses use them.
		/// </summary>
		[Inject("PlaySystemGame")]
		public PlaySystemGameViewModel PlaySystemGame { get; set; }

		[Inject("Menu")]
		public MainMenuViewModel Menu { get; set; }

		/// <summary>
		/// CreateEmpty builds the view model bound to this controller with initialize true.
		/// CreateAutoCharacter casts whatever Create returns, so it throws if that is not an
		/// AutoCharacterViewModel.
		/// </summary>
		public override ViewModel CreateEmpty ()
		{
				return new AutoCharacterViewModel (this, true);
		}

		public virtual AutoCharacterViewModel CreateAutoCharacter ()
		{
				return (AutoCharacterViewModel)this.Create ();
		}

		/// <summary>
		/// Unlike the element controllers that first call base.Initialize, this goes straight to
		/// the abstract hook, because AutoCharacter has no parent element. Any other view model
		/// type fails the cast with InvalidCastException.
		/// </summary>
		public override void Initialize (ViewModel viewModel)
		{
				InitializeAutoCharacter ((AutoCharacterViewModel)viewModel);
		}

		public abstract void InitializeAutoCharacter (AutoCharacterViewModel autoCharacter);

		// Command 
		public virtual void Fire (AutoCharacterViewModel autoCharacter)
		{

		}

		// Command 
		public virtual void cmdRotation (AutoCharacterViewModel autoCharacter,float arg)
		{

		}

		// Command 
		public virtual void cmdReload (AutoCharacterViewModel autoCharacter,bool arg)
		{

		}

		// Command 
		public virtual void cmdFireRate (AutoCharacterViewModel autoCharacter,bool arg)
		{

		}
}
