using System.Collections.Generic;

/// <summary>
/// View model for the main menu: owns a Tutorial child and the scene-change and Test commands.
/// </summary>
public class MainMenuViewModel : MainMenuViewModelBase
{
	/// <summary>
	/// Initializes a new instance of the <see cref="MainMenuViewModel"/> class.
	/// </summary>
	/// <param name="controller">Optional controller used to initialize the ViewModel</param>
	/// <param name="initialize">If true, the ViewModel is initialized after its construction</param>
	public MainMenuViewModel(MainMenuControllerBase controller, bool initialize = true) : base(controller, initialize) { }
	

	/// <summary>
	/// Initializes a new instance of the <see cref="MainMenuViewModel"/> class.
	/// </summary>
	public MainMenuViewModel() { }
  
	
	public virtual P<TutorialViewModel> TutorialProperty 
	{
		get { return _TutorialProperty; }
	}
	public virtual TutorialViewModel Tutorial 
	{
		get { return _TutorialProperty.Value; }
		set 
		{
			// The value is stored before the back-reference is set. A null value only clears the
			// slot and leaves the old child's parent reference unchanged.
			_TutorialProperty.Value = value; 
			if (value != null)
			{
				value.ParentMainMenu = this;
			}
		}
	}
	
	// Command UI.Command to call when sending messages to any MainMenuController
	public virtual CommandWithSenderAndArgument<MainMenuViewModel, string> GoToPlayScene 
	{
		get { return _GoToPlayScene; }
		set { _GoToPlayScene = value; }
	}
	
	// Command UI.Command to call when sending messages to any MainMenuController
	public virtual CommandWithSender<MainMenuViewModel> Test 
	{
		get { return _Test; }
		set { _Test = value; }
	}
	
	
	// Wires the commands of this ViewModel with those of the controller
	protected override void WireCommands(Controller controller) 
	{
		var mainMenuController = controller as MainMenuControllerBase;

		// GoToPlayScene carries a string argument, which matches the typeof(string) listed in
		// FillCommands.
		GoToPlayScene = new CommandWithSenderAndArgument<MainMenuViewModel, string>(this, mainMenuController.GoToPlayScene);
		Test = new CommandWithSender<MainMenuViewModel>(this, mainMenuController.Test);
	}
	
	public override void Write(ISerializerStream stream)
	{
		base.Write(stream);
		// The child is saved only on a deep serialize; a shallow save leaves Tutorial out
		// entirely.
		if (stream.DeepSerialize)
			stream.SerializeObject("Tutorial", Tutorial);
	}
	
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		// This mirrors Write, so a shallow read keeps the current Tutorial rather than clearing
		// it.
		if (stream.DeepSerialize)
			Tutorial = stream.DeserializeObject<TutorialViewModel>("Tutorial");
	}
	
	public override void Unbind()
	{
		base.Unbind();
	}
	
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		// The true flag marks the tutorial as a child view model, unlike the plain values in other
		// classes.
		list.Add(new ViewModelPropertyInfo(_TutorialProperty, true, false, false, false));
	}

	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		list.Add(new ViewModelCommandInfo("GoToPlayScene", GoToPlayScene) {ParameterType = typeof(string)});
		list.Add(new ViewModelCommandInfo("Test", Test) {ParameterType = typeof(void)});
	}
}
