/*
 * Holds the rewards of 13 prizes as 26 integer properties, one money and one diamonds property per
 * prize, plus 13 claim commands whose sender is the PrizesViewModel subclass. The reward fields
 * stay null until Bind runs. Bind first lets ViewModel bind its own members, then creates every
 * reward property with this view model as owner and a name string. The commands are declared here
 * but Bind assigns none of them.
 */
using System;

/// <summary>
/// Reward amounts, in money and diamonds, for each of the 13 prizes, and one claim command per
/// prize.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class PrizesViewModelBase : ViewModel
{
    /// <summary>
    /// Money and diamond amounts come in pairs, one pair per prize, and each field holds null until
    /// Bind replaces it with a new P&lt;Int32&gt;.
    /// </summary>
    public P<Int32> _MoneyZomHunterProperty;
    public P<Int32> _DiamondsZomHunterProperty;
    public P<Int32> _MoneyTrueAssassinProperty;
    public P<Int32> _DiamondsTrueAssassinProperty;
    public P<Int32> _MoneyWolfHaterProperty;
    public P<Int32> _DiamondsWolfHaterProperty;
    public P<Int32> _MoneyPowerInMyHandsProperty;
    /// <summary>
    /// The field and its property name end in PowerInMyHand, without the final s of the money pair.
    /// Both spellings are kept as written.
    /// </summary>
    public P<Int32> _DiamondsPowerInMyHandProperty;
    public P<Int32> _MoneyBomberManProperty;
    public P<Int32> _DiamondsBomberManProperty;
    public P<Int32> _MoneyRockyProperty;
    public P<Int32> _DiamondsRockyProperty;
    public P<Int32> _MoneyTimeKeeperProperty;
    public P<Int32> _DiamondsTimeKeeperProperty;
    public P<Int32> _MoneyPerfectTeamProperty;
    public P<Int32> _DiamondsPerfectTeamProperty;
    public P<Int32> _MoneyMoneyCollectorProperty;
    public P<Int32> _DiamondsMoneyCollectorProperty;
    public P<Int32> _MoneyDiamondsCollectorProperty;
    public P<Int32> _DiamondsDiamondsCollectorProperty;
    public P<Int32> _MoneyTrueFriendProperty;
    public P<Int32> _DiamondsTrueFriendProperty;
    public P<Int32> _MoneyDestroyerProperty;
    public P<Int32> _DiamondsDestroyerProperty;
    /// <summary>
    /// The BulletsHaveEyes pair is declared and bound last, though its command sits fourth among
    /// the commands below.
    /// </summary>
    public P<Int32> _MoneyBulletsHaveEyesProperty;
    public P<Int32> _DiamondsBulletsHaveEyesProperty;
    /// <summary>
    /// There are thirteen claim commands, one per prize, each typed with PrizesViewModel as the
    /// sender, and Bind leaves every one of them unassigned.
    /// </summary>
    protected CommandWithSender<PrizesViewModel> _cmdZomHunter;
    protected CommandWithSender<PrizesViewModel> _cmdTrueAssassin;
    protected CommandWithSender<PrizesViewModel> _cmdWolfHater;
    protected CommandWithSender<PrizesViewModel> _cmdBulletsHaveEyes;
    protected CommandWithSender<PrizesViewModel> _cmdPowerInMyHands;
    protected CommandWithSender<PrizesViewModel> _cmdBomberMan;
    protected CommandWithSender<PrizesViewModel> _cmdRocky;
    protected CommandWithSender<PrizesViewModel> _cmdTimeKeeper;
    protected CommandWithSender<PrizesViewModel> _cmdPerfectTeam;
    protected CommandWithSender<PrizesViewModel> _cmdMoneyCollector;
    protected CommandWithSender<PrizesViewModel> _cmdDianomdsCollector;
    protected CommandWithSender<PrizesViewModel> _cmdTrueFriend;
    protected CommandWithSender<PrizesViewModel> _cmdDestroyer;

    /// <summary>
    /// Passes controller and initialize straight to ViewModel and sets nothing itself, so the
    /// reward properties exist only once Bind has run.
    /// </summary>
    public PrizesViewModelBase(PrizesControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public PrizesViewModelBase()
    {
    }

    /// <summary>
    /// Recreates all 26 reward properties, so running it again replaces every property object with
    /// a fresh one.
    /// </summary>
    public override void Bind()
    {
        // ViewModel binds its own members before this class binds its own, so the base members
        // already exist when the reward properties are created.
        base.Bind();
        // Each property takes this view model as its owner plus a name string. The string is the
        // only tie between a field and its name, so a field renamed without its string keeps the
        // old name.
        _MoneyZomHunterProperty = new P<Int32>(this, "MoneyZomHunter");
        _DiamondsZomHunterProperty = new P<Int32>(this, "DiamondsZomHunter");
        _MoneyTrueAssassinProperty = new P<Int32>(this, "MoneyTrueAssassin");
        _DiamondsTrueAssassinProperty = new P<Int32>(this, "DiamondsTrueAssassin");
        _MoneyWolfHaterProperty = new P<Int32>(this, "MoneyWolfHater");
        _DiamondsWolfHaterProperty = new P<Int32>(this, "DiamondsWolfHater");
        _MoneyPowerInMyHandsProperty = new P<Int32>(this, "MoneyPowerInMyHands");
        _DiamondsPowerInMyHandProperty = new P<Int32>(this, "DiamondsPowerInMyHand");
        _MoneyBomberManProperty = new P<Int32>(this, "MoneyBomberMan");
        _DiamondsBomberManProperty = new P<Int32>(this, "DiamondsBomberMan");
        _MoneyRockyProperty = new P<Int32>(this, "MoneyRocky");
        _DiamondsRockyProperty = new P<Int32>(this, "DiamondsRocky");
        _MoneyTimeKeeperProperty = new P<Int32>(this, "MoneyTimeKeeper");
        _DiamondsTimeKeeperProperty = new P<Int32>(this, "DiamondsTimeKeeper");
        _MoneyPerfectTeamProperty = new P<Int32>(this, "MoneyPerfectTeam");
        _DiamondsPerfectTeamProperty = new P<Int32>(this, "DiamondsPerfectTeam");
        _MoneyMoneyCollectorProperty = new P<Int32>(this, "MoneyMoneyCollector");
        _DiamondsMoneyCollectorProperty = new P<Int32>(this, "DiamondsMoneyCollector");
        _MoneyDiamondsCollectorProperty = new P<Int32>(this, "MoneyDiamondsCollector");
        _DiamondsDiamondsCollectorProperty = new P<Int32>(this, "DiamondsDiamondsCollector");
        _MoneyTrueFriendProperty = new P<Int32>(this, "MoneyTrueFriend");
        _DiamondsTrueFriendProperty = new P<Int32>(this, "DiamondsTrueFriend");
        _MoneyDestroyerProperty = new P<Int32>(this, "MoneyDestroyer");
        _DiamondsDestroyerProperty = new P<Int32>(this, "DiamondsDestroyer");
        _MoneyBulletsHaveEyesProperty = new P<Int32>(this, "MoneyBulletsHaveEyes");
        // As with every pair above, the diamonds property is created right after its money
        // property.
        _DiamondsBulletsHaveEyesProperty = new P<Int32>(this, "DiamondsBulletsHaveEyes");
    }
}
