using System.Collections.Generic;

/// <summary>
/// View model for the in-game scene: owns the spawn-wave child and the back-to-menu and restart
/// commands.
/// </summary>
public class PlaySystemGameViewModel : PlaySystemGameViewModelBase
{
	/// <summary>
	/// Initializes a new instance of the <see cref="PlaySystemGameViewModel"/> class.
	/// </summary>
	/// <param name="controller">Optional controller used to initialize the ViewModel</param>
	/// <param name="initialize">If true, the ViewModel is initialized after its construction</param>
	public PlaySystemGameViewModel(PlaySystemGameControllerBase controller, bool initialize = true) : base(controller, initialize) { }
	

	/// <summary>
	/// Initializes a new instance of the <see cref="PlaySystemGameViewModel"/> class.
	/// </summary>
	public PlaySystemGameViewModel() { }
  
	
	public virtual P<SpawnWaveViewModel> SpawnProperty 
	{
		get { return _SpawnProperty; }
	}
	public virtual SpawnWaveViewModel Spawn 
	{
		get { return _SpawnProperty.Value; }
		set 
		{
			// Assigning a new Spawn sets its ParentPlaySystemGame back to this game. A previous
			// spawn keeps its old reference.
			_SpawnProperty.Value = value; 
			if (value != null)
			{
				value.ParentPlaySystemGame = this;
			}
		}
	}

	
	// Command UI.Command to call when sending messages to any PlaySystemGameController
	public virtual CommandWithSender<PlaySystemGameViewModel> BackToMenu 
	{
		get { return _BackToMenu; }
		set { _BackToMenu = value; }
	}
	
	// Command UI.Command to call when sending messages to any PlaySystemGameController
	public virtual CommandWithSender<PlaySystemGameViewModel> RestartScene 
	{
		get { return _RestartScene; }
		set { _RestartScene = value; }
	}
	
	
	// Wires the commands of this ViewModel with those of the controller
	protected override void WireCommands(Controller controller) 
	{
		// If the controller is not a PlaySystemGameControllerBase, the cast gives null and the
		// command creation below throws.
		var playSystemGameController = controller as PlaySystemGameControllerBase;

		BackToMenu = new CommandWithSender<PlaySystemGameViewModel>(this, playSystemGameController.BackToMenu);
		RestartScene = new CommandWithSender<PlaySystemGameViewModel>(this, playSystemGameController.RestartScene);
	}
	
	public override void Write(ISerializerStream stream)
	{
		base.Write(stream);
		// Spawn is saved only on a deep serialize, so a shallow save cannot restore wave state.
		if (stream.DeepSerialize)
			stream.SerializeObject("Spawn", Spawn);
	}
	
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		// On a shallow read the current Spawn is left in place rather than replaced with null.
		if (stream.DeepSerialize)
			Spawn = stream.DeserializeObject<SpawnWaveViewModel>("Spawn");
	}
	
	public override void Unbind()
	{
		base.Unbind();
	}
	
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		list.Add(new ViewModelPropertyInfo(_SpawnProperty, true, false, false, false));
	}

	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		list.Add(new ViewModelCommandInfo("BackToMenu", BackToMenu) {ParameterType = typeof(void)});
		list.Add(new ViewModelCommandInfo("RestartScene", RestartScene) {ParameterType = typeof(void)});
	}
}
