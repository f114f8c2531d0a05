/// <summary>
/// Upgrade screen. Each item command selects that item (UpgradeIntention drives the upgrade state
/// machine); cmdUpgrade buys the item on show. UpgradeView.Upgrade buys first and then runs the
/// next item's command, so the selection moves along the chain.
/// </summary>
public class UpgradeController : UpgradeControllerBase
{
    /// <summary>
    /// Leaves UpgradeIntention untouched, so a cmdUpgrade run before any item command marks
    /// whichever item the view model's current value names.
    /// </summary>
    public override void InitializeUpgrade(UpgradeViewModel upgrade)
    {
    }

    /// <summary>
    /// Marks the selected item bought (1 in ZombieSaveGame.InstanceUpgrade) and pays arg diamonds.
    /// </summary>
    public override void cmdUpgrade(UpgradeViewModel upgrade, int arg)
    {
        // The base hook runs first, then the purchase. The selected item is read after the hook,
        // so an override of the hook that changes UpgradeIntention changes what is bought.
        base.cmdUpgrade(upgrade, arg);
        // The flag is written to ZombieSaveGame.InstanceUpgrade, while the diamonds below come off
        // ZombieSaveGame.Instance, a separate accessor. MarkBought sets 1 whatever the flag held
        // before.
        MarkBought(upgrade.UpgradeIntention);
        // arg is the price in diamonds. For example, 120 diamonds and an arg of 40 leave 80.
        ZombieSaveGame.Instance.Diamonds -= arg;
        // The map's diamond label is refreshed only when its cmdChangeDiamonds runs.
        if (upgrade.ParentMapMenu != null)
            ExecuteCommand(upgrade.ParentMapMenu.cmdChangeDiamonds);
    }

    public override void cmdPlayMoneyDropAmount(UpgradeViewModel upgrade)
    {
        base.cmdPlayMoneyDropAmount(upgrade);
        // Item commands only select. They save nothing and charge nothing, and only cmdUpgrade
        // pays and marks the selected item.
        upgrade.UpgradeIntention = UpgradeIntention.PlayMoneyDropAmount;
    }

    public override void cmdPlayStateReward(UpgradeViewModel upgrade)
    {
        base.cmdPlayStateReward(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.PlayStateReward;
    }

    public override void cmdPlayIncreaseCritChange(UpgradeViewModel upgrade)
    {
        base.cmdPlayIncreaseCritChange(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.PlayIncreaseCritChange;
    }

    public override void cmdPlayIncreaseBaseHP(UpgradeViewModel upgrade)
    {
        base.cmdPlayIncreaseBaseHP(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.PlayIncreaseBaseHP;
    }

    public override void cmdBombAOE(UpgradeViewModel upgrade)
    {
        base.cmdBombAOE(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.BombAOE;
    }

    public override void cmdBombDamage(UpgradeViewModel upgrade)
    {
        base.cmdBombDamage(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.BombDamage;
    }

    public override void cmdBombCooldown(UpgradeViewModel upgrade)
    {
        base.cmdBombCooldown(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.BombCooldown;
    }

    public override void cmdBombMiniStun(UpgradeViewModel upgrade)
    {
        base.cmdBombMiniStun(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.BombMiniStun;
    }

    public override void cmdRocketAOE(UpgradeViewModel upgrade)
    {
        base.cmdRocketAOE(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.RocketAOE;
    }

    public override void cmdRocketDamage(UpgradeViewModel upgrade)
    {
        base.cmdRocketDamage(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.RocketDamage;
    }

    public override void cmdRocketCooldown(UpgradeViewModel upgrade)
    {
        base.cmdRocketCooldown(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.RocketCooldown;
    }

    /// <summary>
    /// The command name RocketDuble and the intention member RocketDouble differ in spelling. Both
    /// are kept as written.
    /// </summary>
    public override void cmdRocketDuble(UpgradeViewModel upgrade)
    {
        base.cmdRocketDuble(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.RocketDouble;
    }

    /// <summary>
    /// The Firt spelling is shared by the command, the intention member and the save field. All
    /// three are used as written.
    /// </summary>
    public override void cmdStopTimeFirtDuration(UpgradeViewModel upgrade)
    {
        base.cmdStopTimeFirtDuration(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.StopTimeFirtDuration;
    }

    public override void cmdStopTimeFirtCooldown(UpgradeViewModel upgrade)
    {
        base.cmdStopTimeFirtCooldown(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.StopTimeFirtCooldown;
    }

    public override void cmdStopTimeSecondDuration(UpgradeViewModel upgrade)
    {
        base.cmdStopTimeSecondDuration(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.StopTimeSecondDuration;
    }

    public override void cmdStopTimeSecondCooldown(UpgradeViewModel upgrade)
    {
        base.cmdStopTimeSecondCooldown(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.StopTimeSecondCooldown;
    }

    /// <summary>
    /// Like every item command, this sets only UpgradeIntention. UpgradeView.Upgrade runs the next
    /// item's command after buying, which moves the selection along the chain.
    /// </summary>
    public override void cmdSprint(UpgradeViewModel upgrade)
    {
        base.cmdSprint(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.Sprint;
    }

    public override void cmdVanguard(UpgradeViewModel upgrade)
    {
        base.cmdVanguard(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.Vanguard;
    }

    public override void cmdCaptain(UpgradeViewModel upgrade)
    {
        base.cmdCaptain(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.Captain;
    }

    public override void cmdComeToUs(UpgradeViewModel upgrade)
    {
        base.cmdComeToUs(upgrade);
        upgrade.UpgradeIntention = UpgradeIntention.ComeToUs;
    }

    /// <summary>
    /// Maps each of the 20 handled intentions to its own save field and writes 1 there. An
    /// intention with no case here writes nothing, though the caller still charges arg.
    /// </summary>
    static void MarkBought(UpgradeIntention item)
    {
        // The save object is fetched once, so every case writes to that same instance.
        ZombieSaveGame s = ZombieSaveGame.InstanceUpgrade;
        switch (item)
        {
            case UpgradeIntention.PlayMoneyDropAmount: s.PlayMoneyDropAmount = 1; break;
            case UpgradeIntention.PlayStateReward: s.PlayStateReward = 1; break;
            case UpgradeIntention.PlayIncreaseCritChange: s.PlayIncreaseCritChange = 1; break;
            // The save field is spelled PlayInCreaseBaseHP, with a capital C, unlike the intention
            // member. Any new case must use the field's spelling exactly.
            case UpgradeIntention.PlayIncreaseBaseHP: s.PlayInCreaseBaseHP = 1; break;
            case UpgradeIntention.BombAOE: s.BombAOE = 1; break;
            case UpgradeIntention.BombDamage: s.BombDamage = 1; break;
            case UpgradeIntention.BombCooldown: s.BombCooldown = 1; break;
            case UpgradeIntention.BombMiniStun: s.BombMiniStun = 1; break;
            case UpgradeIntention.RocketAOE: s.RocketAOE = 1; break;
            case UpgradeIntention.RocketDamage: s.RocketDamage = 1; break;
            case UpgradeIntention.RocketCooldown: s.RocketCooldown = 1; break;
            case UpgradeIntention.RocketDouble: s.RocketDouble = 1; break;
            case UpgradeIntention.StopTimeFirtDuration: s.StopTimeFirtDuration = 1; break;
            case UpgradeIntention.StopTimeFirtCooldown: s.StopTimeFirtCooldown = 1; break;
            case UpgradeIntention.StopTimeSecondDuration: s.StopTimeSecondDuration = 1; break;
            case UpgradeIntention.StopTimeSecondCooldown: s.StopTimeSecondCooldown = 1; break;
            case UpgradeIntention.Sprint: s.Sprint = 1; break;
            case UpgradeIntention.Vanguard: s.Vanguard = 1; break;
            case UpgradeIntention.Captain: s.Captain = 1; break;
            // The last case. Adding an upgrade item needs a case here, a save field and an item
            // command, or buying it only costs diamonds.
            case UpgradeIntention.ComeToUs: s.ComeToUs = 1; break;
        }
    }
}
