/*
 * Drives a 13-row prize panel: each row is painted as claimable, claimed or locked by comparing a
 * saved per-prize counter on ZombieSaveGame.InstancePrizes with the matching Numbers threshold
 * field, and one shared badge lights when any row is claimable. CheckAll calls CheckPrizes, which
 * calls SetActive once per row; SetActive writes that row's widgets and stores its claimable flag
 * in claimableRows, which CheckAll reads straight afterwards. Each cmd...Executed override
 * repaints its own row as claimed after the base call. Start fills the money labels, subscribes
 * CheckWhenChange to three save-object change notifications and runs the first CheckAll; OnDestroy
 * removes those subscriptions.
 */
using UnityEngine;

public class PrizesView : PrizesViewViewBase
{
    /// <summary>
    /// Shared badge; CheckAll turns it on when at least one of the 13 rows is claimable and off
    /// otherwise.
    /// </summary>
    public GameObject NotificationPrizesAll;
    /// <summary>
    /// Every per-row array below is indexed by row number 0 to 12, in the order CheckPrizes uses,
    /// so each must hold at least 13 entries or SetActive throws IndexOutOfRangeException.
    /// </summary>
    public UILabel[] LabelDescription;
    public UILabel[] LabelButton;
    /// <summary>
    /// Per-row badges, shown only while that row is in the claimable state.
    /// </summary>
    public GameObject[] NotificationPrizes;
    public UISprite[] ClaimGround;
    public UILabel[] LabelMoney;
    public UILabel[] LabelDiamonds;
    /// <summary>
    /// Bonus objects are shown for claimable and locked rows and hidden once a row is claimed.
    /// </summary>
    public GameObject[] Bonus;
    public UISprite[] ClaimIcon;
    public UISprite[] ClaimMoney;
    public UISprite[] ClaimDiamonds;
    /// <summary>
    /// A row's button collider is enabled only in the claimable state.
    /// </summary>
    public BoxCollider2D[] ButtonCollider;

    /// <summary>
    /// Thresholds, one per row in the same order as the arrays: a row becomes claimable when its
    /// saved counter reaches this value, e.g. NumbersRocky = 50 makes row 6 claimable once
    /// PrizesRocky is 50 or more.
    /// </summary>
    public int NumbersZomHunter;
    public int NumbersTrueAssassin;
    public int NumbersWolfHater;
    public int NumbersBulletsHaveEyes;
    public int NumbersPowerInMyHands;
    public int NumbersBomberMan;
    public int NumbersRocky;
    public int NumbersTimeKeeper;
    public int NumbersPerfectTeam;
    public int NumbersMoneyCollector;
    public int NumbersDiamondsCollector;
    public int NumbersTrueFriend;
    public int NumbersDestroyer;


    /// <summary>
    /// Mirror of each row's badge state, written only by SetActive and read by CheckAll; its length
    /// of 13 must match the row count.
    /// </summary>
    private bool[] claimableRows = new bool[13];

    /// <summary>
    /// Label colour for claimable and claimed rows; greyColor below is used only for locked rows.
    /// </summary>
    Color orangeColor = new Color(0.96862745f, 0.49803922f, 0.1254902f, 1);
    Color greyColor = new Color(0.54901963f, 0.54901963f, 0.54901963f, 1);

    /// <summary>
    /// Background sprite names: claimGround for claimable rows, ClaimedGround for claimed rows,
    /// claimGroundDeactive for locked rows. They reach SetActive as arguments, where a parameter of
    /// the same name hides the claimGround field.
    /// </summary>
    string claimGround = "button_active";
    string ClaimedGround = "button_actived";
    string claimGroundDeactive = "button_deactive";

    /// <summary>
    /// Icon base names; SetActive appends the 1-based row number to pick each row's icon.
    /// </summary>
    string claimIconActive = "PrizesIconActive";
    string claimIconDeactive = "PrizesIconDeactive";

    /// <summary>
    /// The money and diamond sprite pairs switch to their second name only in the locked state.
    /// </summary>
    string claimMoneyActive = "prizes_gold";
    string claimMoneyDeactive = "prizes_gold 1";

    string claimDiamondsActive = "prizes_diamon";
    string claimDiamondsDeactive = "prizes_diamon_disable";


    //========================================================================================
    private void CheckWhenChange(int change)
    {
        // The changed value is ignored: any notification triggers a full recheck of all 13 rows
        // and the shared badge.
        CheckAll();
    }

    /// <summary>
    /// Refreshes every row first so claimableRows is current, then shows the overall badge if any single
    /// row is claimable.
    /// </summary>
    public void CheckAll()
    {
        // Must run before the test below, since claimableRows only holds current values after
        // SetActive has been called for each row.
        CheckPrizes();

        // All 13 entries are tested by hand, so adding a row means extending this condition as
        // well as claimableRows and every per-row array.
        if (claimableRows[0] == true || claimableRows[1] == true || claimableRows[2] == true || claimableRows[3] == true || claimableRows[4] == true || claimableRows[5] == true
            || claimableRows[6] == true || claimableRows[7] == true || claimableRows[8] == true || claimableRows[9] == true || claimableRows[10] == true || claimableRows[11] == true || claimableRows[12] == true)
        {
            NotificationPrizesAll.SetActive(true);
        }
        else NotificationPrizesAll.SetActive(false);
    }
    //========================================================================================
    public override void cmdZomHunterExecuted()
    {
        base.cmdZomHunterExecuted();
        // Paints row 0 in the claimed state after the base command has run; the other overrides
        // below do the same for their own row index, 1 through 12. This sets the row's
        // claimableRows entry to false, and NotificationPrizesAll keeps its current state until
        // the next CheckAll.
        SetActive(0, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdTrueAssassinExecuted()
    {
        base.cmdTrueAssassinExecuted();
        SetActive(1, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdWolfHaterExecuted()
    {
        base.cmdWolfHaterExecuted();
        SetActive(2, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdBulletsHaveEyesExecuted()
    {
        base.cmdBulletsHaveEyesExecuted();
        SetActive(3, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdPowerInMyHandsExecuted()
    {
        base.cmdPowerInMyHandsExecuted();
        SetActive(4, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdBomberManExecuted()
    {
        base.cmdBomberManExecuted();
        SetActive(5, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdRockyExecuted()
    {
        base.cmdRockyExecuted();
        SetActive(6, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdTimeKeeperExecuted()
    {
        base.cmdTimeKeeperExecuted();
        SetActive(7, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdPerfectTeamExecuted()
    {
        base.cmdPerfectTeamExecuted();
        SetActive(8, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdMoneyCollectorExecuted()
    {
        base.cmdMoneyCollectorExecuted();
        SetActive(9, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdDianomdsCollectorExecuted()
    {
        base.cmdDianomdsCollectorExecuted();
        SetActive(10, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
    }

    public override void cmdTrueFriendExecuted()
    {
        base.cmdTrueFriendExecuted();
        SetActive(11, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false); 
    }

    public override void cmdDestroyerExecuted()
    {
        base.cmdDestroyerExecuted();
        SetActive(12, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);       

    }


    //========================================================================================

    public void CheckPrizes()
    {
        // Zom Hunter
        if (ZombieSaveGame.InstancePrizes.PrizesZomHunter >= NumbersZomHunter && ZombieSaveGame.InstancePrizes.PrizesZomHunter >= 0)
        {
            // Claimable state: badge on, orange text, claim label and active sprites, bonus shown
            // and collider enabled. The extra >= 0 test keeps a negative counter out of this
            // branch even when the threshold is negative, e.g. threshold -5 with counter -1 falls
            // through to the claimed state.
            SetActive(0, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            // A negative saved counter marks the prize as already claimed, so the row is shown
            // claimed rather than locked.
            if (ZombieSaveGame.InstancePrizes.PrizesZomHunter < 0)
            {
                // Claimed state, using the same arguments as the cmd...Executed overrides: badge,
                // bonus and collider all off.
                SetActive(0, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                // Locked state, reached when the counter is between 0 and one below the threshold,
                // e.g. counter 3 with threshold 10: grey text, deactive sprites, bonus still
                // shown, collider off.
                SetActive(0, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // TrueAssassin
        if (ZombieSaveGame.InstancePrizes.PrizesTrueAssassin >= NumbersTrueAssassin && ZombieSaveGame.InstancePrizes.PrizesTrueAssassin >= 0)
        {
            // Rows 1 to 12 below repeat the same three-way test, each with its own counter,
            // threshold and row index.
            SetActive(1, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesTrueAssassin < 0)
            {
                SetActive(1, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(1, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // WolfHater
        if (ZombieSaveGame.InstancePrizes.PrizesWolfHater >= NumbersWolfHater && ZombieSaveGame.InstancePrizes.PrizesWolfHater >= 0)
        {
            SetActive(2, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesWolfHater < 0)
            {
                SetActive(2, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(2, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // BulletsHaveEyes
        if (ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes >= NumbersBulletsHaveEyes && ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes >= 0)
        {
            SetActive(3, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes < 0)
            {
                SetActive(3, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(3, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // PowerInMyHands
        if (ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= NumbersPowerInMyHands && ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands >= 0)
        {
            SetActive(4, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands < 0)
            {
                SetActive(4, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(4, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // BomberMan
        if (ZombieSaveGame.InstancePrizes.PrizesBomberMan >= NumbersBomberMan && ZombieSaveGame.InstancePrizes.PrizesBomberMan >= 0)
        {
            SetActive(5, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesBomberMan < 0)
            {
                SetActive(5, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(5, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // Rocky
        if (ZombieSaveGame.InstancePrizes.PrizesRocky >= NumbersRocky && ZombieSaveGame.InstancePrizes.PrizesRocky >= 0)
        {
            SetActive(6, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesRocky < 0)
            {
                SetActive(6, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(6, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // TimeKeeper
        if (ZombieSaveGame.InstancePrizes.PrizesTimeKeeper >= NumbersTimeKeeper && ZombieSaveGame.InstancePrizes.PrizesTimeKeeper >= 0)
        {
            SetActive(7, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesTimeKeeper < 0)
            {
                SetActive(7, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(7, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // Perfect Team
        if (ZombieSaveGame.InstancePrizes.PrizesPerfectTeam >= NumbersPerfectTeam && ZombieSaveGame.InstancePrizes.PrizesPerfectTeam >= 0)
        {
            SetActive(8, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesPerfectTeam < 0)
            {
                SetActive(8, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(8, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // MoneyCollector
        if (ZombieSaveGame.InstancePrizes.PrizesMoneyCollector >= NumbersMoneyCollector && ZombieSaveGame.InstancePrizes.PrizesMoneyCollector >= 0)
        {
            // MoneyCollector, DiamondsCollector and PowerInMyHands are the counters whose change
            // notifications Start subscribes to; a change to any of those three reruns the check
            // for every row while the view exists.
            SetActive(9, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if(ZombieSaveGame.InstancePrizes.PrizesMoneyCollector < 0)
            {
                SetActive(9, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(9, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }

        // DiamondsCollector
        if (ZombieSaveGame.InstancePrizes.PrizesDiamondsCollector >= NumbersDiamondsCollector && ZombieSaveGame.InstancePrizes.PrizesDiamondsCollector >= 0)
        {
            SetActive(10, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesDiamondsCollector < 0)
            {
                SetActive(10, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(10, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // TrueFriend
        if (ZombieSaveGame.InstancePrizes.PrizesTrueFriend >= NumbersTrueFriend && ZombieSaveGame.InstancePrizes.PrizesTrueFriend >= 0)
        {
            SetActive(11, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesTrueFriend < 0)
            {
                SetActive(11, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(11, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }


        // Destroyer
        if (ZombieSaveGame.InstancePrizes.PrizesDestroyer >= NumbersDestroyer && ZombieSaveGame.InstancePrizes.PrizesDestroyer >= 0)
        {
            SetActive(12, true, orangeColor, "button_claim", claimGround, true, claimIconActive, claimMoneyActive, claimDiamondsActive, true);
        }
        else
        {
            if (ZombieSaveGame.InstancePrizes.PrizesDestroyer < 0)
            {
                SetActive(12, false, orangeColor, "button_claimed", ClaimedGround, false, claimIconActive, claimMoneyActive, claimDiamondsActive, false);
            }
            else
            {
                SetActive(12, false, greyColor, "button_not_claim", claimGroundDeactive, true, claimIconDeactive, claimMoneyDeactive, claimDiamondsDeactive, false);
            }

        }

    }

    /// <summary>
    /// Applies one visual state to row i; i must be 0..12, and claimableRows records whether that row
    /// counts toward the overall badge.
    /// </summary>
    public void SetActive(int i, bool notification, Color color, string stringButton, string claimGround, bool bonus, string claimIcon, string moneySprite,string diamondsSprite, bool buttonCollider)
    {
        // Badge visibility doubles as the claimable flag stored at the end of this method.
        NotificationPrizes[i].SetActive(notification);
        // Description, money and diamond labels share one colour per state.
        LabelDescription[i].color = color;
        LabelMoney[i].color = color;
        LabelDiamonds[i].color = color; 
        // stringButton is a localization key rather than display text; the looked-up string
        // becomes the button caption.
        LabelButton[i].text = I2.Loc.ScriptLocalization.Get(stringButton, false);
        // This parameter hides the claimGround field, so the sprite written here is whatever the
        // caller passed, not the field's value.
        ClaimGround[i].spriteName = claimGround;
        ClaimMoney[i].spriteName = moneySprite;
        ClaimDiamonds[i].spriteName = diamondsSprite;
        Bonus[i].SetActive(bonus);       
        // The icon name is the base plus the 1-based row number, e.g. row 0 with claimIconActive
        // gives "PrizesIconActive1" and row 12 gives "PrizesIconActive13", so one active and one
        // deactive sprite per row must exist under those names.
        ClaimIcon[i].spriteName = claimIcon + (i + 1);
        ButtonCollider[i].enabled = buttonCollider;

        // Only the badge state is recorded; CheckAll reads the array right after CheckPrizes has
        // called this method for every row.
        claimableRows[i] = notification;
    }


    //========================================================================================
    public override void Start()
    {
        base.Start();

        // Reward amounts come from static values on Prizes and are written once here in row order;
        // CheckPrizes later only recolours these labels.
        LabelMoney[0].text = Prizes.MoneyZomHunter.ToString();
        LabelMoney[1].text = Prizes.MoneyTrueAssassin.ToString();
        LabelMoney[2].text = Prizes.MoneyWolfHater.ToString();
        LabelMoney[3].text = Prizes.MoneyBulletsHaveEyes.ToString();
        LabelMoney[4].text = Prizes.MoneyPowerInMyHands.ToString();
        LabelMoney[5].text = Prizes.MoneyBomberMan.ToString();
        LabelMoney[6].text = Prizes.MoneyRocky.ToString();
        LabelMoney[7].text = Prizes.MoneyTimeKeeper.ToString();
        LabelMoney[8].text = Prizes.MoneyPerfectTeam.ToString();
        LabelMoney[9].text = Prizes.MoneyMoneyCollector.ToString();
        LabelMoney[10].text = Prizes.MoneyDiamondsCollector.ToString();
        LabelMoney[11].text = Prizes.MoneyTrueFriend.ToString();
        LabelMoney[12].text = Prizes.MoneyDestroyer.ToString();

        // Subscribed before the first CheckAll; each of these three notifications reruns the full
        // check, and OnDestroy must remove them with the same handler.
        ZombieSaveGame.InstancePrizes.PrizesMoneyCollectorChangeNotification += CheckWhenChange;
        ZombieSaveGame.InstancePrizes.PrizesDiamondsCollectorChangeNotification += CheckWhenChange;
        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHandsChangeNotification += CheckWhenChange;

        // First paint of all rows and the shared badge.
        CheckAll();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // Unsubscribing here stops the save object from calling CheckAll on this view after it has
        // been destroyed.
        ZombieSaveGame.InstancePrizes.PrizesMoneyCollectorChangeNotification -= CheckWhenChange;
        ZombieSaveGame.InstancePrizes.PrizesDiamondsCollectorChangeNotification -= CheckWhenChange;
        ZombieSaveGame.InstancePrizes.PrizesPowerInMyHandsChangeNotification -= CheckWhenChange;

    }
}
