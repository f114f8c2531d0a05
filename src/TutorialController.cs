/// <summary>
/// Shared by the three menu tutorial views, which drive themselves; Command has no caller and stays
/// the base hook.
/// </summary>
public class TutorialController : TutorialControllerBase
{
    public override void InitializeTutorial(TutorialViewModel tutorial)
    {
    }
}
