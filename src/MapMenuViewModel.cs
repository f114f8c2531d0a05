/*
 * Groups four child view models (team info, upgrade, prizes, tutorial) and a string collection,
 * and exposes three argument-less commands built from a MapMenuControllerBase. Each child setter
 * stores the child in its P<> holder and then points the child's ParentMapMenu at this menu. Read
 * assigns through those setters, so the back-links are rebuilt on load. Children are written and
 * read only when the stream's DeepSerialize is set, and the collection is registered but not
 * serialized here.
 */
using System.Collections.Generic;

public class MapMenuViewModel : MapMenuViewModelBase
{
	/// <summary>
	/// Initializes a new instance of the <see cref="MapMenuViewModel"/> class.
	/// </summary>
	/// <param name="controller">Optional controller used to initialize the ViewModel</param>
	/// <param name="initialize">If true, the ViewModel is initialized after its construction</param>
	public MapMenuViewModel(MapMenuControllerBase controller, bool initialize = true) : base(controller, initialize) { }
	

	/// <summary>
	/// Initializes a new instance of the <see cref="MapMenuViewModel"/> class.
	/// </summary>
	public MapMenuViewModel() { }
  
	
	public virtual P<TeamInfoViewModel> TeamInfoProperty 
	{
		get { return _TeamInfoProperty; }
	}
	public virtual TeamInfoViewModel TeamInfo 
	{
		get { return _TeamInfoProperty.Value; }
		set 
		{
			// The holder is set before the back-link, so a listener on the holder may see the
			// child before its ParentMapMenu is assigned.
			_TeamInfoProperty.Value = value; 
			// Assigning null clears the holder but leaves the previous child untouched, so that
			// child's ParentMapMenu still refers to this menu.
			if (value != null)
			{
				value.ParentMapMenu = this;
			}
		}
	}
	public virtual P<UpgradeViewModel> UpgradeProperty 
	{
		get { return _UpgradeProperty; }
	}
	public virtual UpgradeViewModel Upgrade 
	{
		get { return _UpgradeProperty.Value; }
		set 
		{
			_UpgradeProperty.Value = value; 
			if (value != null)
			{
				value.ParentMapMenu = this;
			}
		}
	}
	public virtual P<PrizesViewModel> PrizesProperty 
	{
		get { return _PrizesProperty; }
	}
	public virtual PrizesViewModel Prizes 
	{
		get { return _PrizesProperty.Value; }
		set 
		{
			_PrizesProperty.Value = value; 
			if (value != null)
			{
				value.ParentMapMenu = this;
			}
		}
	}
	public virtual P<TutorialViewModel> TutorialProperty 
	{
		get { return _TutorialProperty; }
	}
	public virtual TutorialViewModel Tutorial 
	{
		get { return _TutorialProperty.Value; }
		set 
		{
			_TutorialProperty.Value = value; 
			if (value != null)
			{
				value.ParentMapMenu = this;
			}
		}
	}
	/// <summary>
	/// There is no setter, so the collection object itself cannot be replaced through this
	/// property.
	/// </summary>
	public virtual ModelCollection<string> Collection
	{
		get { return _CollectionProperty; }
	}

	
	// Command UI.Command to call when sending messages to any MapMenuController
	public virtual CommandWithSender<MapMenuViewModel> cmdChangeMoney 
	{
		get { return _cmdChangeMoney; }
		set { _cmdChangeMoney = value; }
	}
	
	// Command UI.Command to call when sending messages to any MapMenuController
	public virtual CommandWithSender<MapMenuViewModel> cmdChangeDiamonds 
	{
		get { return _cmdChangeDiamonds; }
		set { _cmdChangeDiamonds = value; }
	}
	
	// Command UI.Command to call when sending messages to any MapMenuController
	public virtual CommandWithSender<MapMenuViewModel> cmdCheckTeamInfoandUpgrade 
	{
		get { return _cmdCheckTeamInfoandUpgrade; }
		set { _cmdCheckTeamInfoandUpgrade = value; }
	}
	
	
	// Wires the commands of this ViewModel with those of the controller
	protected override void WireCommands(Controller controller) 
	{
		// The controller must be a MapMenuControllerBase. Otherwise the cast gives null and the
		// next line throws NullReferenceException.
		var mapMenuController = controller as MapMenuControllerBase;

		cmdChangeMoney = new CommandWithSender<MapMenuViewModel>(this, mapMenuController.cmdChangeMoney);
		cmdChangeDiamonds = new CommandWithSender<MapMenuViewModel>(this, mapMenuController.cmdChangeDiamonds);
		cmdCheckTeamInfoandUpgrade = new CommandWithSender<MapMenuViewModel>(this, mapMenuController.cmdCheckTeamInfoandUpgrade);
	}
	
	public override void Write(ISerializerStream stream)
	{
		base.Write(stream);
		// Each child is written as a whole object only in deep mode, so a shallow Write records
		// nothing beyond the base data.
		if (stream.DeepSerialize)
			stream.SerializeObject("TeamInfo", TeamInfo);
		if (stream.DeepSerialize)
			stream.SerializeObject("Upgrade", Upgrade);
		if (stream.DeepSerialize)
			stream.SerializeObject("Prizes", Prizes);
		if (stream.DeepSerialize)
			stream.SerializeObject("Tutorial", Tutorial);
	}
	
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		// Assigning through TeamInfo rather than the holder restores ParentMapMenu on the loaded
		// child. In shallow mode the existing children are kept as they are.
		if (stream.DeepSerialize)
			TeamInfo = stream.DeserializeObject<TeamInfoViewModel>("TeamInfo");
		if (stream.DeepSerialize)
			Upgrade = stream.DeserializeObject<UpgradeViewModel>("Upgrade");
		if (stream.DeepSerialize)
			Prizes = stream.DeserializeObject<PrizesViewModel>("Prizes");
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
		// The first flag is true for the four child view-model holders. Only the collection has
		// the second flag set.
		list.Add(new ViewModelPropertyInfo(_TeamInfoProperty, true, false, false, false));
		list.Add(new ViewModelPropertyInfo(_UpgradeProperty, true, false, false, false));
		list.Add(new ViewModelPropertyInfo(_PrizesProperty, true, false, false, false));
		list.Add(new ViewModelPropertyInfo(_TutorialProperty, true, false, false, false));
		list.Add(new ViewModelPropertyInfo(_CollectionProperty, false, true, false, false));
	}

	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		// All three commands are CommandWithSender, so each is registered with typeof(void).
		list.Add(new ViewModelCommandInfo("cmdChangeMoney", cmdChangeMoney) {ParameterType = typeof(void)});
		list.Add(new ViewModelCommandInfo("cmdChangeDiamonds", cmdChangeDiamonds) {ParameterType = typeof(void)});
		list.Add(new ViewModelCommandInfo("cmdCheckTeamInfoandUpgrade", cmdCheckTeamInfoandUpgrade) {ParameterType = typeof(void)});
	}
}
