using System.Collections.Generic;

/// <summary>
/// View model with no state or commands of its own. Every override only defers to the base class.
/// </summary>
public class PlaySystemTutorialFirstArmyViewModel : PlaySystemTutorialFirstArmyViewModelBase
{
	/// <summary>
	/// Initializes a new instance of the <see cref="PlaySystemTutorialFirstArmyViewModel"/> class.
	/// </summary>
	/// <param name="controller">Optional controller used to initialize the ViewModel</param>
	/// <param name="initialize">If true, the ViewModel is initialized after its construction</param>
	public PlaySystemTutorialFirstArmyViewModel(PlaySystemTutorialFirstArmyControllerBase controller, bool initialize = true) : base(controller, initialize) { }
	

	/// <summary>
	/// Initializes a new instance of the <see cref="PlaySystemTutorialFirstArmyViewModel"/> class.
	/// </summary>
	public PlaySystemTutorialFirstArmyViewModel() { }
  
	
	
	// Wires the commands of this ViewModel with those of the controller
	protected override void WireCommands(Controller controller) 
	{
	}
	
	/// <summary>
	/// Keeping these pass-throughs lets members added later follow the same pattern as the other
	/// view models.
	/// </summary>
	public override void Write(ISerializerStream stream)
	{
		base.Write(stream);
	}
	
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
	}
	
	public override void Unbind()
	{
		base.Unbind();
	}
	
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
	}

	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
	}
}
