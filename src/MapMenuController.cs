/// <summary>
/// Map screen. cmdChangeMoney and cmdChangeDiamonds stay the base hooks: MapMenuView refreshes its
/// labels when they run.
/// </summary>
public class MapMenuController : MapMenuControllerBase
{
    public override void InitializeMapMenu(MapMenuViewModel mapMenu)
    {
    }

    /// <summary>
    /// Run by MapMenuView on every money change and when the prizes panel closes: refreshes the
    /// map's labels and hands on to the team and upgrade checks, whose views redraw their badges.
    /// </summary>
    public override void cmdCheckTeamInfoandUpgrade(MapMenuViewModel mapMenu)
    {
        base.cmdCheckTeamInfoandUpgrade(mapMenu);
        ExecuteCommand(mapMenu.cmdChangeMoney);
        ExecuteCommand(mapMenu.cmdChangeDiamonds);
        // The children are null when the map view's _TeamInfo / _Upgrade are not wired.
        if (mapMenu.TeamInfo != null)
            ExecuteCommand(mapMenu.TeamInfo.cmdCheckUpdate);
        if (mapMenu.Upgrade != null)
            ExecuteCommand(mapMenu.Upgrade.cmdCheckUpdate);
    }
}
