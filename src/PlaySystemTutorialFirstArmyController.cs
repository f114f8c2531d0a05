/// <summary>
/// First-army tutorial; PlaySystemTutorialFirstArmyView does all the work.
/// </summary>
public class PlaySystemTutorialFirstArmyController : PlaySystemTutorialFirstArmyControllerBase
{
	public PlaySystemTutorialFirstArmyController()
	{
	}

	public override void InitializePlaySystemTutorialFirstArmy(PlaySystemTutorialFirstArmyViewModel playSystemTutorialFirstArmy)
	{
	}
}
