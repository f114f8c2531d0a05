/// <summary>
/// Menu. GoToPlayScene stays the base hook: MenuSceneManagerBase subscribes to the command and
/// loads the scene named by its argument.
/// </summary>
public class MainMenuController : MainMenuControllerBase
{
    public override void InitializeMainMenu(MainMenuViewModel mainMenu)
    {
    }
}
