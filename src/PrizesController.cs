/// <summary>
/// Prize claims. Each command marks its counter claimed (negative, which PrizesView draws as
/// claimed and the play code no longer counts) and pays the prize's diamonds and money. The
/// amounts are the view model's, copied from the PrizesView inspector fields.
/// </summary>
public class PrizesController : PrizesControllerBase
{
    public override void InitializePrizes(PrizesViewModel prizes)
    {
    }

    public override void cmdZomHunter(PrizesViewModel prizes)
    {
        base.cmdZomHunter(prizes);
        ZombieSaveGame.InstancePrizes.PrizesZomHunter = -1;
        Pay(prizes.MoneyZomHunter, prizes.DiamondsZomHunter);
    }

    public override void cmdTrueAssassin(PrizesViewModel prizes)
    {
        base.cmdTrueAssassin(prizes);
        ZombieSaveGame.InstancePrizes.PrizesTrueAssassin = -1;
        Pay(prizes.MoneyTrueAssassin, prizes.DiamondsTrueAssassin);
    }

    public override void cmdWolfHater(PrizesViewModel prizes)
    {
        base.cmdWolfHater(prizes);
        ZombieSaveGame.InstancePrizes.PrizesWolfHater = -1;
        Pay(prizes.MoneyWolfHater, prizes.DiamondsWolfHater);
    }

    public override void cmdBulletsHaveEyes(PrizesViewModel prizes)
    {
        base.cmdBulletsHaveEyes(prizes);
        ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes = -1;
        Pay(prizes.MoneyBulletsHaveEyes, prizes.DiamondsBulletsHaveEyes);
    }

    public override void cmdPowerInMyHands(PrizesViewModel prizes)
    {
        base.cmdPowerInMyHands(prizes);
        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands = -1;
        Pay(prizes.MoneyPowerInMyHands, prizes.DiamondsPowerInMyHand);
    }

    public override void cmdBomberMan(PrizesViewModel prizes)
    {
        base.cmdBomberMan(prizes);
        ZombieSaveGame.InstancePrizes.PrizesBomberMan = -1;
        Pay(prizes.MoneyBomberMan, prizes.DiamondsBomberMan);
    }

    public override void cmdRocky(PrizesViewModel prizes)
    {
        base.cmdRocky(prizes);
        ZombieSaveGame.InstancePrizes.PrizesRocky = -1;
        Pay(prizes.MoneyRocky, prizes.DiamondsRocky);
    }

    public override void cmdTimeKeeper(PrizesViewModel prizes)
    {
        base.cmdTimeKeeper(prizes);
        ZombieSaveGame.InstancePrizes.PrizesTimeKeeper = -1;
        Pay(prizes.MoneyTimeKeeper, prizes.DiamondsTimeKeeper);
    }

    public override void cmdPerfectTeam(PrizesViewModel prizes)
    {
        base.cmdPerfectTeam(prizes);
        ZombieSaveGame.InstancePrizes.PrizesPerfectTeam = -1;
        Pay(prizes.MoneyPerfectTeam, prizes.DiamondsPerfectTeam);
    }

    public override void cmdMoneyCollector(PrizesViewModel prizes)
    {
        base.cmdMoneyCollector(prizes);
        ZombieSaveGame.InstancePrizes.PrizesMoneyCollector = -1;
        Pay(prizes.MoneyMoneyCollector, prizes.DiamondsMoneyCollector);
    }

    public override void cmdDianomdsCollector(PrizesViewModel prizes)
    {
        base.cmdDianomdsCollector(prizes);
        ZombieSaveGame.InstancePrizes.PrizesDiamondsCollector = -1;
        Pay(prizes.MoneyDiamondsCollector, prizes.DiamondsDiamondsCollector);
    }

    public override void cmdTrueFriend(PrizesViewModel prizes)
    {
        base.cmdTrueFriend(prizes);
        ZombieSaveGame.InstancePrizes.PrizesTrueFriend = -1;
        Pay(prizes.MoneyTrueFriend, prizes.DiamondsTrueFriend);
    }

    public override void cmdDestroyer(PrizesViewModel prizes)
    {
        base.cmdDestroyer(prizes);
        ZombieSaveGame.InstancePrizes.PrizesDestroyer = -1;
        Pay(prizes.MoneyDestroyer, prizes.DiamondsDestroyer);
    }

    /// <summary>
    /// The counter is marked first, so the collector prizes do not count their own reward.
    /// Diamonds are paid before money: the money change makes the map refresh both labels.
    /// </summary>
    static void Pay(int money, int diamonds)
    {
        ZombieSaveGame.Instance.Diamonds += diamonds;
        ZombieSaveGame.Instance.Money += money;
    }
}
