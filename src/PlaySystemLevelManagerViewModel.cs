/*
 * Holds a level's timer value, pass-state flag, level number and bonus money in P<> holders
 * inherited from PlaySystemLevelManagerViewModelBase, with plain properties forwarding to each
 * holder's Value. WireCommands builds four argument-less commands from a
 * PlaySystemLevelManagerControllerBase. FillProperties and FillCommands register the same holders
 * and commands, and Write and Read persist the four values under fixed keys. Two parent
 * references, to a player and a boss view model, are only stored.
 */
using System.Collections.Generic;

public class PlaySystemLevelManagerViewModel : PlaySystemLevelManagerViewModelBase
{
	/// <summary>
	/// These are plain fields rather than holders, so they are neither registered nor serialized,
	/// and Read leaves them as they were.
	/// </summary>
	private PlayerViewModel _ParentPlayer;
	private BossViewModel _ParentBoss;
	
	/// <summary>
	/// Initializes a new instance of the <see cref="PlaySystemLevelManagerViewModel"/> class.
	/// </summary>
	/// <param name="controller">Optional controller used to initialize the ViewModel</param>
	/// <param name="initialize">If true, the ViewModel is initialized after its construction</param>
	public PlaySystemLevelManagerViewModel(PlaySystemLevelManagerControllerBase controller, bool initialize = true) : base(controller, initialize) { }
	

	/// <summary>
	/// Initializes a new instance of the <see cref="PlaySystemLevelManagerViewModel"/> class.
	/// </summary>
	public PlaySystemLevelManagerViewModel() { }
  
	
	public virtual P<float> TimeToPassLevelProperty 
	{
		get { return _TimeToPassLevelProperty; }
	}
	/// <summary>
	/// The value is stored as given; this class neither advances nor checks the timer.
	/// </summary>
	public virtual float TimeToPassLevel 
	{
		get { return _TimeToPassLevelProperty.Value; }
		set { _TimeToPassLevelProperty.Value = value; }
	}
	public virtual P<bool> TimePassLevelStateProperty 
	{
		get { return _TimePassLevelStateProperty; }
	}
	public virtual bool TimePassLevelState 
	{
		get { return _TimePassLevelStateProperty.Value; }
		set { _TimePassLevelStateProperty.Value = value; }
	}
	public virtual P<int> LevelProperty 
	{
		get { return _LevelProperty; }
	}
	/// <summary>
	/// Level and BonusMoney are ints with no bounds kept here, so zero or negative values are
	/// stored unchanged.
	/// </summary>
	public virtual int Level 
	{
		get { return _LevelProperty.Value; }
		set { _LevelProperty.Value = value; }
	}
	public virtual P<int> BonusMoneyProperty 
	{
		get { return _BonusMoneyProperty; }
	}
	public virtual int BonusMoney 
	{
		get { return _BonusMoneyProperty.Value; }
		set { _BonusMoneyProperty.Value = value; }
	}

	
	// Command UI.Command to call when sending messages to any PlaySystemLevelManagerController
	public virtual CommandWithSender<PlaySystemLevelManagerViewModel> StartLevel 
	{
		get { return _StartLevel; }
		set { _StartLevel = value; }
	}
	
	// Command UI.Command to call when sending messages to any PlaySystemLevelManagerController
	public virtual CommandWithSender<PlaySystemLevelManagerViewModel> NotPassLevel 
	{
		get { return _NotPassLevel; }
		set { _NotPassLevel = value; }
	}
	
	// Command UI.Command to call when sending messages to any PlaySystemLevelManagerController
	public virtual CommandWithSender<PlaySystemLevelManagerViewModel> PassLevel 
	{
		get { return _PassLevel; }
		set { _PassLevel = value; }
	}
	
	// Command UI.Command to call when sending messages to any PlaySystemLevelManagerController
	public virtual CommandWithSender<PlaySystemLevelManagerViewModel> Command 
	{
		// This command is named Command and is wired and registered under that name, like the
		// other three.
		get { return _Command; }
		set { _Command = value; }
	}
	public virtual PlayerViewModel ParentPlayer 
	{
		get { return _ParentPlayer; }
		// The setter only stores the reference and sets no back-link on the assigned object.
		set 
		{
			_ParentPlayer = value; 
		}
	}
	public virtual BossViewModel ParentBoss 
	{
		get { return _ParentBoss; }
		set 
		{
			_ParentBoss = value; 
		}
	}
	
	
	// Wires the commands of this ViewModel with those of the controller
	protected override void WireCommands(Controller controller) 
	{
		// The controller must be a PlaySystemLevelManagerControllerBase. Otherwise `as` gives null
		// and the first command line throws NullReferenceException.
		var playSystemLevelManagerController = controller as PlaySystemLevelManagerControllerBase;

		// Each command is built from this view model and the controller method of the same name. A
		// new command also needs a matching entry in FillCommands.
		StartLevel = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, playSystemLevelManagerController.StartLevel);
		NotPassLevel = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, playSystemLevelManagerController.NotPassLevel);
		PassLevel = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, playSystemLevelManagerController.PassLevel);
		Command = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, playSystemLevelManagerController.Command);
	}
	
	public override void Write(ISerializerStream stream)
	{
		// The base data is written first, then the four keyed values.
		base.Write(stream);
		stream.SerializeFloat("TimeToPassLevel", TimeToPassLevel);
		stream.SerializeBool("TimePassLevelState", TimePassLevelState);
		stream.SerializeInt("Level", Level);
		stream.SerializeInt("BonusMoney", BonusMoney);
	}
	
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		// Values are assigned through the setters into the same holders bindings use. The key
		// strings and value types must match those Write used.
		TimeToPassLevel = stream.DeserializeFloat("TimeToPassLevel");
		TimePassLevelState = stream.DeserializeBool("TimePassLevelState");
		Level = stream.DeserializeInt("Level");
		BonusMoney = stream.DeserializeInt("BonusMoney");
	}
	
	public override void Unbind()
	{
		// Unbind only delegates, because this class adds nothing to release.
		base.Unbind();
	}
	
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		// All four values are plain, so every flag is false.
		list.Add(new ViewModelPropertyInfo(_TimeToPassLevelProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_TimePassLevelStateProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_LevelProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_BonusMoneyProperty, false, false, false, false));
	}

	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		// All four commands take no argument, so each is registered with typeof(void).
		list.Add(new ViewModelCommandInfo("StartLevel", StartLevel) {ParameterType = typeof(void)});
		list.Add(new ViewModelCommandInfo("NotPassLevel", NotPassLevel) {ParameterType = typeof(void)});
		list.Add(new ViewModelCommandInfo("PassLevel", PassLevel) {ParameterType = typeof(void)});
		list.Add(new ViewModelCommandInfo("Command", Command) {ParameterType = typeof(void)});
	}
}
