/// <summary>
/// Binds a map menu to four child view models (team info, upgrade, prizes and tutorial) and to a
/// collection of strings. Bind creates each one after the base binding, with this view model as
/// owner and a fixed name. Its three commands take the concrete MapMenuViewModel as sender and no
/// argument.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class MapMenuViewModelBase : ViewModel
{
    public P<TeamInfoViewModel> _TeamInfoProperty;
    public P<UpgradeViewModel> _UpgradeProperty;
    public P<PrizesViewModel> _PrizesProperty;
    public P<TutorialViewModel> _TutorialProperty;
    public ModelCollection<string> _CollectionProperty;
    protected CommandWithSender<MapMenuViewModel> _cmdChangeMoney;
    protected CommandWithSender<MapMenuViewModel> _cmdChangeDiamonds;
    protected CommandWithSender<MapMenuViewModel> _cmdCheckTeamInfoandUpgrade;
    public MapMenuViewModelBase (MapMenuControllerBase controller, bool initialize = true)
        : base(controller, initialize)
    {
    }

    public MapMenuViewModelBase ()
    {
    }

    public override void Bind ()
    {
        base.Bind();
        _TeamInfoProperty = new P<TeamInfoViewModel>(this, "TeamInfo");
        _UpgradeProperty = new P<UpgradeViewModel>(this, "Upgrade");
        _PrizesProperty = new P<PrizesViewModel>(this, "Prizes");
        _TutorialProperty = new P<TutorialViewModel>(this, "Tutorial");
        // A ModelCollection instead of a single-value P, so any number of strings sit under the
        // one name "Collection".
        _CollectionProperty = new ModelCollection<string>(this, "Collection");
    }
}
