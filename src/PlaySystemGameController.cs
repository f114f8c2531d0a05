/// <summary>
/// Play session. BackToMenu and RestartScene stay the base hooks: PlaySceneManagerBase subscribes
/// to both commands and runs the scene transitions.
/// </summary>
public class PlaySystemGameController : PlaySystemGameControllerBase
{
	public PlaySystemGameController()
	{
	}

	public override void InitializePlaySystemGame(PlaySystemGameViewModel playSystemGame)
	{
	}
}
