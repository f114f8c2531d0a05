/*
 * Runs an upgrade shop screen of twenty items in five chains of four: items 0-3, 4-7, 8-11, 12-15
 * and 16-19. An item can be bought once the item before it in its chain is bought, meaning that
 * item's save value is 1, and the player has at least its price in diamonds. Selecting an item
 * runs one of the On handlers. That handler calls SetupItemUpgrade to load the item's text, icon
 * and price into the shared price field, then PassUpgrade, NotPassUpgrade or Upgraded to set the
 * buy button. Upgrade reads price, previousItemMissing and selectedUpgradeNumber to choose between
 * a popup and a purchase. CheckUpgrade repaints every item icon, each item's notification and the
 * overall badge from the save data on Start, after the check command and after the upgrade
 * command.
 */
using UnityEngine;
using Invert.StateMachine;
using UniRx;
using System;
/// <summary>
/// Each per-item save value is compared only with 0 (not bought) and 1 (bought), so any other value
/// matches neither the buyable branch nor the bought branch of a check.
/// </summary>
public class UpgradeView : UpgradeViewViewBase
{
    int enableGameObject;
    /// <summary>
    /// Written only by SetupItemUpgrade from Price[number], so it always holds the price of the
    /// item selected last; Upgrade compares it with the diamonds and passes it to cmdUpgrade.
    /// </summary>
    int price;
    /// <summary>
    /// True when the selected item's prerequisite is not bought yet.
    /// </summary>
    bool previousItemMissing;
    /// <summary>
    /// Stays 0 until the first PassUpgrade timer fires, and NotPassUpgrade and Upgraded never reset
    /// it, so it keeps the last item that passed its checks.
    /// </summary>
    int selectedUpgradeNumber;
    /// <summary>
    /// One flag per item index 0-19; the length must cover every index CheckUpgrade passes to
    /// CheckUpgradeActive and CheckUpgradeDeactive.
    /// </summary>
    bool[] itemBuyable = new bool[20];

    /// <summary>
    /// Localization keys indexed by item number and read by SetupItemUpgrade; it needs an entry for
    /// every index from 0 to 19.
    /// </summary>
    public string[] StringInfo;
    /// <summary>
    /// Diamond cost per item number, read both by CheckUpgrade for the icons and by
    /// SetupItemUpgrade for the selected item, so both show the same price; it needs at least 20
    /// entries.
    /// </summary>
    public int[] Price;

    /// <summary>
    /// Buy button sprite shown by NotPassUpgrade, when the item is too expensive or locked.
    /// </summary>
    string spriteButtonDeactive = "button_deactive";
    /// <summary>
    /// Buy button sprite shown by PassUpgrade, when the item can be bought now.
    /// </summary>
    string spriteButtonActive = "button_active";
    /// <summary>
    /// Buy button sprite shown by Upgraded and cmdUpgradeExecuted, for an item already bought.
    /// </summary>
    string spriteButtonActived = "button_actived";

    public UISprite ButtonUpgrade;
    public UISprite IconUpgrade;
    public UILabel LabelButtonUpgrade;
    /// <summary>
    /// Enabled by PassUpgrade and NotPassUpgrade and disabled by Upgraded and cmdUpgradeExecuted,
    /// so the buy button takes taps only while the selected item is unbought.
    /// </summary>
    public BoxCollider2D ButtonUpgradeBoxCollider;
    /// <summary>
    /// Per-item notification objects indexed 0-19, switched on only for items that can be bought
    /// right now.
    /// </summary>
    public GameObject[] SpriteNotification;
    public UISprite[] SpriteItemUpgrade;
    /// <summary>
    /// Per-item alpha tweens; SetupItemUpgrade stops and resets all of them and then plays only the
    /// selected item's.
    /// </summary>
    public TweenAlpha[] TweenAlphaItemUpgrade;
    public UILabel LabelInfo;
    public UILabel LabelDiamonds;

    public GameObject NotificationAll;

    /// <summary>
    /// Not-enough-diamonds popup, opened by the first branch of Upgrade.
    /// </summary>
    public TweenAlpha TweenAlphaPopup;
    public TweenPosition TweenPositionPopup;

    /// <summary>
    /// Locked-item popup, opened by the second branch of Upgrade and closed by ClosePopupUpgrade.
    /// </summary>
    public TweenAlpha TweenAlphaPopupUpgrade;
    public TweenPosition TweenPositionPopupUpgrade;

    /// <summary>
    /// Repaints every item's state whenever the check command has run.
    /// </summary>
    public override void cmdCheckUpdateExecuted()
    {
        base.cmdCheckUpdateExecuted();
        CheckUpgrade();
    }

    /// <summary>
    /// Plays the opening in reverse with the delays swapped: on opening the alpha starts at once
    /// and the slide after 0.2 s, and on closing the slide starts at once and the fade after 0.2 s.
    /// </summary>
    public void ClosePopupUpgrade()
    {
        TweenAlphaPopupUpgrade.delay = 0.2f;
        TweenAlphaPopupUpgrade.PlayReverse();

        TweenPositionPopupUpgrade.delay = 0f;
        TweenPositionPopupUpgrade.PlayReverse();
    }

    public void CheckNextButton(int positionButton)
    {
    }


    public void Upgrade()
    {
        // The three ifs cover disjoint cases, so each call runs exactly one of them. Example:
        // price 50 with 30 diamonds shows the not-enough popup; with 80 diamonds and
        // previousItemMissing true it shows the locked popup; with 80 diamonds and
        // previousItemMissing false it buys.
        if(price > ZombieSaveGame.Instance.Diamonds)
        {
            // The popup fades in at once and its slide starts 0.2 s later.
            TweenAlphaPopup.delay = 0f;
            TweenAlphaPopup.PlayForward();

            TweenPositionPopup.delay = 0.2f;
            TweenPositionPopup.PlayForward();

            AudioController.Play("UpgradeFail");
        }

        if(previousItemMissing && price <= ZombieSaveGame.Instance.Diamonds)
        {
            // Same fade-then-slide timing as the not-enough popup above, so both popups open
            // alike.
            TweenAlphaPopupUpgrade.delay = 0f;
            TweenAlphaPopupUpgrade.PlayForward();

            TweenPositionPopupUpgrade.delay = 0.2f;
            TweenPositionPopupUpgrade.PlayForward();

            AudioController.Play("UpgradeFail");
        }
        if(price <= ZombieSaveGame.Instance.Diamonds && !previousItemMissing)
        {
            // cmdUpgrade gets the price to spend; the per-item command below is picked by
            // selectedUpgradeNumber, which is the number last set by PassUpgrade.
            ExecutecmdUpgrade(price);
            // Only some numbers map to a command here: 0-2, 4-6, 8-10, 12-14 and 16-18. Any other
            // value of selectedUpgradeNumber spends the price without calling an item command.
            if (selectedUpgradeNumber == 0)
            {
                ExecutecmdPlayStateReward();
            }
            if (selectedUpgradeNumber == 1)
            {
                ExecutecmdPlayIncreaseCritChange();
            }
            if(selectedUpgradeNumber == 2)
            {
                ExecutecmdPlayIncreaseBaseHP();
            }
            if(selectedUpgradeNumber == 4)
            {
                ExecutecmdBombDamage();
            }
            if(selectedUpgradeNumber == 5)
            {
                ExecutecmdBombCooldown();
            }
            if(selectedUpgradeNumber == 6)
            {
                ExecutecmdBombMiniStun();
            }
            if(selectedUpgradeNumber == 8)
            {
                ExecutecmdRocketDamage();
            }
            if(selectedUpgradeNumber == 9)
            {
                ExecutecmdRocketCooldown();
            }
            if(selectedUpgradeNumber == 10)
            {
                ExecutecmdRocketDuble();
            }
            if(selectedUpgradeNumber == 12)
            {
                ExecutecmdStopTimeFirtCooldown();
            }
            if(selectedUpgradeNumber == 13)
            {
                ExecutecmdStopTimeSecondDuration();
            }
            if(selectedUpgradeNumber == 14)
            {
                ExecutecmdStopTimeSecondCooldown();
            }
            if(selectedUpgradeNumber == 16)
            {
                ExecutecmdVanguard();
            }
            if(selectedUpgradeNumber == 17)
            {
                ExecutecmdCaptain();
            }
            if(selectedUpgradeNumber == 18)
            {
                ExecutecmdComeToUs();
            }

            // Plays after the price is spent and the item command has been called.
            AudioController.Play("PurchaseSuccess");
        }


    }

    /// <summary>
    /// Calls the base handler first and then keeps the value in enableGameObject.
    /// </summary>
    public override void EnableGameObjectChanged(int value)
    {
        base.EnableGameObjectChanged(value);
        enableGameObject = value;

    }

    /// <summary>
    /// Paints all item icons and notifications from the saved data as soon as the view starts.
    /// </summary>
    public override void Start()
    {
        base.Start();
        CheckUpgrade();
    }

    /// <summary>
    /// Each chain follows the same pattern. Its first item is marked active when unbought and
    /// affordable, and deactive otherwise, which includes when it is bought. Each later item is
    /// checked only once the item before it is bought. A bought item then has only its icon turned
    /// active by CheckUpgradeActivePrevious, which runs after the deactive call, so its itemBuyable
    /// slot stays false.
    /// </summary>
    public void CheckUpgrade()
    {
        // Example: PlayMoneyDropAmount 1, 100 diamonds, Price[1] 150: item 0 is set deactive here
        // and its icon is made active at the next check, while item 1 is set deactive because 150
        // is more than 100.
        if(ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount == 0 && Price[0] <= ZombieSaveGame.Instance.Diamonds)
        {
            CheckUpgradeActive(0);
        }
        else
        {
            CheckUpgradeDeactive(0);
        }

        // Items 1-3 are touched only when the item before them is bought, so a locked item keeps
        // whatever icon, flag and notification an earlier call left; the flags start false.
        if(ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount == 1)
        {
            CheckUpgradeActivePrevious(0);
            if (ZombieSaveGame.InstanceUpgrade.PlayStateReward == 0 && Price[1] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(1);
            }
            else
            {
                CheckUpgradeDeactive(1);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.PlayStateReward == 1)
        {
            CheckUpgradeActivePrevious(1);
            if (ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange == 0 && Price[2] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(2);
            }
            else
            {
                CheckUpgradeDeactive(2);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange == 1)
        {
            CheckUpgradeActivePrevious(2);
            if (ZombieSaveGame.InstanceUpgrade.PlayInCreaseBaseHP == 0 && Price[3] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(3);
            }
            else
            {
                CheckUpgradeDeactive(3);
            }
        }
        // The last item of a chain has no successor, so when it is bought only its icon changes.
        if(ZombieSaveGame.InstanceUpgrade.PlayInCreaseBaseHP == 1)
        {
            CheckUpgradeActivePrevious(3);
        }


        // Second chain, items 4-7, built like the first and keyed on BombAOE through BombMiniStun.
        if(ZombieSaveGame.InstanceUpgrade.BombAOE == 0 && Price[4] <= ZombieSaveGame.Instance.Diamonds)
        {
            CheckUpgradeActive(4);
        }
        else
        {
            CheckUpgradeDeactive(4);
        }


        if (ZombieSaveGame.InstanceUpgrade.BombAOE == 1)
        {
            CheckUpgradeActivePrevious(4);
            if (ZombieSaveGame.InstanceUpgrade.BombDamage == 0 && Price[5] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(5);
            }
            else
            {
                CheckUpgradeDeactive(5);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.BombDamage == 1)
        {
            CheckUpgradeActivePrevious(5);
            if (ZombieSaveGame.InstanceUpgrade.BombCooldown == 0 && Price[6] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(6);
            }
            else
            {
                CheckUpgradeDeactive(6);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.BombCooldown == 1)
        {
            CheckUpgradeActivePrevious(6);
            if (ZombieSaveGame.InstanceUpgrade.BombMiniStun == 0 && Price[7] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(7);
            }
            else
            {
                CheckUpgradeDeactive(7);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.BombMiniStun == 1)
        {
            CheckUpgradeActivePrevious(7);

        }

        // Third chain, items 8-11, keyed on RocketAOE through RocketDouble.
        if(ZombieSaveGame.InstanceUpgrade.RocketAOE == 0 && Price[8] <= ZombieSaveGame.Instance.Diamonds)
        {
            CheckUpgradeActive(8);
        }
        else
        {
            CheckUpgradeDeactive(8);
        }
        if(ZombieSaveGame.InstanceUpgrade.RocketAOE == 1)
        {
            CheckUpgradeActivePrevious(8);
            if (ZombieSaveGame.InstanceUpgrade.RocketDamage == 0 && Price[9] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(9);
            }
            else
            {
                CheckUpgradeDeactive(9);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.RocketDamage == 1)
        {
            CheckUpgradeActivePrevious(9);
            if (ZombieSaveGame.InstanceUpgrade.RocketCooldown == 0 && Price[10] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(10);
            }
            else
            {
                CheckUpgradeDeactive(10);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.RocketCooldown == 1)
        {
            CheckUpgradeActivePrevious(10);
            if (ZombieSaveGame.InstanceUpgrade.RocketDouble == 0 && Price[11] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(11);
            }
            else
            {
                CheckUpgradeDeactive(11);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.RocketDouble == 1)
        {
            CheckUpgradeActivePrevious(11);
        }

        // Fourth chain, items 12-15, keyed on StopTimeFirtDuration through StopTimeSecondCooldown.
        if(ZombieSaveGame.InstanceUpgrade.StopTimeFirtDuration == 0 && Price[12] <= ZombieSaveGame.Instance.Diamonds)
        {
            CheckUpgradeActive(12);
        }
        else
        {
            CheckUpgradeDeactive(12);
        }
        if(ZombieSaveGame.InstanceUpgrade.StopTimeFirtDuration == 1)
        {
            CheckUpgradeActivePrevious(12);
            if (ZombieSaveGame.InstanceUpgrade.StopTimeFirtCooldown == 0 && Price[13] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(13);
            }
            else
            {
                CheckUpgradeDeactive(13);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.StopTimeFirtCooldown == 1)
        {
            CheckUpgradeActivePrevious(13);
            if (ZombieSaveGame.InstanceUpgrade.StopTimeSecondDuration == 0 && Price[14] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(14);
            }
            else
            {
                CheckUpgradeDeactive(14);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.StopTimeSecondDuration == 1)
        {
            CheckUpgradeActivePrevious(14);
            if (ZombieSaveGame.InstanceUpgrade.StopTimeSecondCooldown == 0 && Price[15] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(15);
            }
            else
            {
                CheckUpgradeDeactive(15);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.StopTimeSecondCooldown == 1)
        {
            CheckUpgradeActivePrevious(15);
        }


        // Fifth chain, items 16-19, keyed on Sprint through ComeToUs.
        if(ZombieSaveGame.InstanceUpgrade.Sprint == 0 && Price[16] <= ZombieSaveGame.Instance.Diamonds)
        {
            CheckUpgradeActive(16);
        }
        else
        {
            CheckUpgradeDeactive(16);
        }
        if(ZombieSaveGame.InstanceUpgrade.Sprint == 1)
        {
            CheckUpgradeActivePrevious(16);
            if (ZombieSaveGame.InstanceUpgrade.Vanguard == 0 && Price[17] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(17);
            }
            else
            {
                CheckUpgradeDeactive(17);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.Vanguard == 1)
        {
            CheckUpgradeActivePrevious(17);
            if (ZombieSaveGame.InstanceUpgrade.Captain == 0 && Price[18] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(18);
            }
            else
            {
                CheckUpgradeDeactive(18);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.Captain == 1)
        {
            CheckUpgradeActivePrevious(18);
            if (ZombieSaveGame.InstanceUpgrade.ComeToUs == 0 && Price[19] <= ZombieSaveGame.Instance.Diamonds)
            {
                CheckUpgradeActive(19);
            }
            else
            {
                CheckUpgradeDeactive(19);
            }
        }
        if(ZombieSaveGame.InstanceUpgrade.ComeToUs == 1)
        {
            CheckUpgradeActivePrevious(19);
        }

        // The badge over the whole screen shows if any single item is affordable and next in its
        // chain; each slot of itemBuyable is written by CheckUpgradeActive or
        // CheckUpgradeDeactive.
        if(itemBuyable[0] || itemBuyable[1] || itemBuyable[2] || itemBuyable[3] || itemBuyable[4] ||
           itemBuyable[5] || itemBuyable[6] || itemBuyable[7] || itemBuyable[8] || itemBuyable[9] ||
           itemBuyable[10] || itemBuyable[11] || itemBuyable[12] || itemBuyable[13] || itemBuyable[14] ||
           itemBuyable[15] || itemBuyable[16] || itemBuyable[17] || itemBuyable[18] || itemBuyable[19])
        {
            // The badge stays on as long as at least one item is buyable, and turns off on the
            // first repaint in which none is.
            NotificationAll.SetActive(true);
        }
        else
        {
            NotificationAll.SetActive(false);
        }
    }

    /// <summary>
    /// Marks one item as buyable now, with its icon, its notification and its itemBuyable flag. The
    /// sprite name is built by appending the number, so for number 5 it is "Upgrade_icon_active5"
    /// and the atlas needs one sprite per index.
    /// </summary>
    private void CheckUpgradeActive(int number)
    {
        SpriteItemUpgrade[number].spriteName = "Upgrade_icon_active" + number;
        itemBuyable[number] = true;
        SpriteNotification[number].SetActive(true);
    }

    /// <summary>
    /// The counterpart of CheckUpgradeActive: the deactive icon for that index, the flag cleared
    /// and the notification hidden.
    /// </summary>
    private void CheckUpgradeDeactive(int number)
    {
        SpriteItemUpgrade[number].spriteName = "Upgrade_icon_deactive" + number;
        itemBuyable[number] = false;
        SpriteNotification[number].SetActive(false);
    }
    /// <summary>
    /// Bought: only the icon changes to active. The notification and itemBuyable are left as they
    /// are, so the next item's check decides them.
    /// </summary>
    private void CheckUpgradeActivePrevious(int number)
    {
        SpriteItemUpgrade[number].spriteName = "Upgrade_icon_active" + number;
    }


    public override void UpgradeStateChanged(State value)
    {
        base.UpgradeStateChanged(value);
    }

    /// <summary>
    /// First item of the first chain, so it is checked on price alone. SetupItemUpgrade must run
    /// first because it sets price, which is compared below. Example: Price[0] 30 with 20 diamonds
    /// gives NotPassUpgrade.
    /// </summary>
    public override void OnPlayMoneyDropAmount()
    {
        base.OnPlayMoneyDropAmount();
        SetupItemUpgrade(0);
        if(ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount == 0)
        {
            if(price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(0);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
    }

    /// <summary>
    /// Second item of the first chain, which needs PlayMoneyDropAmount bought and its own price
    /// affordable; a bought item only sets the button to the bought state.
    /// </summary>
    public override void OnPlayStateReward()
    {
        base.OnPlayStateReward();
        SetupItemUpgrade(1);
        if (ZombieSaveGame.InstanceUpgrade.PlayStateReward == 0)
        {
            // Example: prerequisite bought, Price[1] 100 and 500 diamonds gives PassUpgrade(1);
            // prerequisite unbought with the same money gives NotPassUpgrade.
            if(ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(1);
            }        
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }

        // previousItemMissing is set when this item and its prerequisite are both unbought; Upgrade
        // then shows the locked popup instead of buying once the price is affordable.
        if(ZombieSaveGame.InstanceUpgrade.PlayStateReward == 0  && ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount == 0)
        {
            previousItemMissing = true;
        }

    }
    /// <summary>
    /// Third item of the first chain, which needs PlayStateReward bought; the flag check runs last
    /// for the same reason as in OnPlayStateReward.
    /// </summary>
    public override void OnPlayIncreaseCritChange()
    {
        base.OnPlayIncreaseCritChange();
        SetupItemUpgrade(2);
        if (ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange == 0)
        {
            if(ZombieSaveGame.InstanceUpgrade.PlayStateReward == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(2);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if(ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange == 0 && ZombieSaveGame.InstanceUpgrade.PlayStateReward == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// Last item of the first chain, which needs PlayIncreaseCritChange bought.
    /// </summary>
    public override void OnPlayIncreaseBaseHP()
    {
        base.OnPlayIncreaseBaseHP();
        SetupItemUpgrade(3);
        if (ZombieSaveGame.InstanceUpgrade.PlayInCreaseBaseHP == 0)
        {
            if(ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(3);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if(ZombieSaveGame.InstanceUpgrade.PlayInCreaseBaseHP == 0 && ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// First item of a chain: buyable on price alone, so previousItemMissing is not set here.
    /// </summary>
    public override void OnBombAOE()
    {
        base.OnBombAOE();
        SetupItemUpgrade(4);
        if (ZombieSaveGame.InstanceUpgrade.BombAOE == 0)
        {
            if (price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(4);
            }       
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
    }
    /// <summary>
    /// Second item of the bomb chain, which needs BombAOE bought. The flag is set only when both
    /// this item and BombAOE are unbought.
    /// </summary>
    public override void OnBombDamage()
    {
        base.OnBombDamage();
        SetupItemUpgrade(5);
        if (ZombieSaveGame.InstanceUpgrade.BombDamage == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.BombAOE == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(5);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.BombDamage == 0 && ZombieSaveGame.InstanceUpgrade.BombAOE == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// Third item of the bomb chain, which needs BombDamage bought.
    /// </summary>
    public override void OnBombCooldown()
    {
        base.OnBombCooldown();
        SetupItemUpgrade(6);
        if (ZombieSaveGame.InstanceUpgrade.BombCooldown == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.BombDamage == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(6);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.BombCooldown == 0 && ZombieSaveGame.InstanceUpgrade.BombDamage == 0)
        {
            previousItemMissing = true;
        }

    }
    /// <summary>
    /// Last item of the bomb chain, which needs BombCooldown bought.
    /// </summary>
    public override void OnBombMiniStun()
    {
        base.OnBombMiniStun();
        SetupItemUpgrade(7);
        if (ZombieSaveGame.InstanceUpgrade.BombMiniStun == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.BombCooldown == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(7);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.BombMiniStun == 0 && ZombieSaveGame.InstanceUpgrade.BombCooldown == 0)
        {
            previousItemMissing = true;
        }
    }

    /// <summary>
    /// First item of the rocket chain, which is checked on price alone and never sets
    /// previousItemMissing.
    /// </summary>
    public override void OnRocketAOE()
    {
        base.OnRocketAOE();
        SetupItemUpgrade(8);
        if (ZombieSaveGame.InstanceUpgrade.RocketAOE == 0)
        {
            if (price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(8);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
    }
    /// <summary>
    /// Second item of the rocket chain, which needs RocketAOE bought.
    /// </summary>
    public override void OnRocketDamage()
    {
        base.OnRocketDamage();
        SetupItemUpgrade(9);
        if (ZombieSaveGame.InstanceUpgrade.RocketDamage == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.RocketAOE == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(9);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.RocketDamage == 0 && ZombieSaveGame.InstanceUpgrade.RocketAOE == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// Third item of the rocket chain, which needs RocketDamage bought.
    /// </summary>
    public override void OnRocketCooldown()
    {
        base.OnRocketCooldown();
        SetupItemUpgrade(10);
        if (ZombieSaveGame.InstanceUpgrade.RocketCooldown == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.RocketDamage == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(10);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.RocketCooldown == 0 && ZombieSaveGame.InstanceUpgrade.RocketDamage == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// Last item of the rocket chain, which needs RocketCooldown bought.
    /// </summary>
    public override void OnRocketDouble()
    {
        base.OnRocketDouble();
        SetupItemUpgrade(11);
        if(ZombieSaveGame.InstanceUpgrade.RocketDouble == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.RocketCooldown == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(11);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.RocketDouble == 0 && ZombieSaveGame.InstanceUpgrade.RocketCooldown == 0)
        {
            previousItemMissing = true;
        }
    }

    /// <summary>
    /// First item of the fourth chain, which is checked on price alone and never sets
    /// previousItemMissing.
    /// </summary>
    public override void OnStopTimeFirtDuration()
    {
        base.OnStopTimeFirtDuration();
        SetupItemUpgrade(12);
        if(ZombieSaveGame.InstanceUpgrade.StopTimeFirtDuration == 0)
        {
            if (price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(12);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }

    }
    /// <summary>
    /// Second item of the fourth chain, which needs StopTimeFirtDuration bought.
    /// </summary>
    public override void OnStopTimeFirtCooldown()
    {
        base.OnStopTimeFirtCooldown();
        SetupItemUpgrade(13);
        if(ZombieSaveGame.InstanceUpgrade.StopTimeFirtCooldown == 0)
        {
            if(ZombieSaveGame.InstanceUpgrade.StopTimeFirtDuration == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(13);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.StopTimeFirtCooldown == 0 && ZombieSaveGame.InstanceUpgrade.StopTimeFirtDuration == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// Third item of the fourth chain, which needs StopTimeFirtCooldown bought.
    /// </summary>
    public override void OnStopTimeSecondDuration()
    {
        base.OnStopTimeSecondDuration();
        SetupItemUpgrade(14);
        if(ZombieSaveGame.InstanceUpgrade.StopTimeSecondDuration == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.StopTimeFirtCooldown == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(14);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.StopTimeSecondDuration == 0 && ZombieSaveGame.InstanceUpgrade.StopTimeFirtCooldown == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// Last item of the fourth chain, which needs StopTimeSecondDuration bought.
    /// </summary>
    public override void OnStopTimeSecondCooldown()
    {
        base.OnStopTimeSecondCooldown();
        SetupItemUpgrade(15);
        if(ZombieSaveGame.InstanceUpgrade.StopTimeSecondCooldown == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.StopTimeSecondDuration == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(15);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if(ZombieSaveGame.InstanceUpgrade.StopTimeSecondCooldown == 0 && ZombieSaveGame.InstanceUpgrade.StopTimeSecondDuration == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// First item of the fifth chain, which is checked on price alone and never sets
    /// previousItemMissing.
    /// </summary>
    public override void OnSprint()
    {
        base.OnSprint();
        SetupItemUpgrade(16);
        if(ZombieSaveGame.InstanceUpgrade.Sprint == 0)
        {
            if (price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(16);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
    }
    /// <summary>
    /// Second item of the fifth chain, which needs Sprint bought.
    /// </summary>
    public override void OnVanguard()
    {
        base.OnVanguard();
        SetupItemUpgrade(17);
        if(ZombieSaveGame.InstanceUpgrade.Vanguard == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.Sprint == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(17);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.Vanguard == 0 && ZombieSaveGame.InstanceUpgrade.Sprint == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// Third item of the fifth chain, which needs Vanguard bought.
    /// </summary>
    public override void OnCaptain()
    {
        base.OnCaptain();
        SetupItemUpgrade(18);
        if(ZombieSaveGame.InstanceUpgrade.Captain == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.Vanguard == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(18);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.Captain == 0 && ZombieSaveGame.InstanceUpgrade.Vanguard == 0)
        {
            previousItemMissing = true;
        }
    }
    /// <summary>
    /// Last item of the fifth chain, which needs Captain bought.
    /// </summary>
    public override void OnComeToUs()
    {
        base.OnComeToUs();
        SetupItemUpgrade(19);
        if(ZombieSaveGame.InstanceUpgrade.ComeToUs == 0)
        {
            if (ZombieSaveGame.InstanceUpgrade.Captain == 1 && price <= ZombieSaveGame.Instance.Diamonds)
            {
                PassUpgrade(19);
            }
            else
            {
                NotPassUpgrade();
            }
        }
        else
        {
            Upgraded();
        }
        if (ZombieSaveGame.InstanceUpgrade.ComeToUs == 0 && ZombieSaveGame.InstanceUpgrade.Captain == 0)
        {
            previousItemMissing = true;
        }
    }

    /// <summary>
    /// Called only when the item is unbought, its prerequisite is bought and it is affordable. It
    /// enables the button, shows it as active and queues the item number for Upgrade.
    /// </summary>
    private void PassUpgrade(int number)
    {
        // The collider may have been disabled by Upgraded when a bought item was shown, so it is
        // enabled again here.
        ButtonUpgradeBoxCollider.enabled = true;
        ButtonUpgrade.spriteName = spriteButtonActive;
        LabelButtonUpgrade.text = I2.Loc.ScriptLocalization.Get("upgrade");

        // selectedUpgradeNumber is set 100 ms later, not at once, so a tap landing in that window still
        // sees the item selected before and fires that item's command in Upgrade.
        Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(l =>
        {
            selectedUpgradeNumber = number;
        });
        // Clears the locked flag, because previousItemMissing is a single field shared by all items
        // and may still hold the last selection's value.
        previousItemMissing = false;
    }

    /// <summary>
    /// Called when the item is unbought but too expensive or locked. The button stays clickable so
    /// that Upgrade can show the matching popup.
    /// </summary>
    private void NotPassUpgrade()
    {
        // As in PassUpgrade; the item's own handler sets it again when its prerequisite is missing.
        previousItemMissing = false;
        ButtonUpgradeBoxCollider.enabled = true;
        ButtonUpgrade.spriteName = spriteButtonDeactive;
        LabelButtonUpgrade.text = I2.Loc.ScriptLocalization.Get("upgrade");
    }

    /// <summary>
    /// For a bought item: the collider is disabled so the button takes no taps, and the label
    /// switches to the bought text. previousItemMissing and selectedUpgradeNumber are left
    /// unchanged.
    /// </summary>
    private void Upgraded()
    {
        ButtonUpgradeBoxCollider.enabled = false;
        ButtonUpgrade.spriteName = spriteButtonActived;
        LabelButtonUpgrade.text = I2.Loc.ScriptLocalization.Get("button_upgraded");
    }

    /// <summary>
    /// Loads one item into the detail panel. Example: number 9 shows icon "Upgrade_icon_active9"
    /// with the text from StringInfo[9], and both LabelDiamonds and price are set from Price[9].
    /// The icon is always the active variant, whatever the item's state.
    /// </summary>
    private void SetupItemUpgrade(int number)
    {
        // Every item's tween is set to full alpha and disabled first, so an item selected earlier
        // stops animating and only the new selection plays.
        for (int i = 0; i < TweenAlphaItemUpgrade.Length; i++)
        {
            TweenAlphaItemUpgrade[i].value = 1;
            TweenAlphaItemUpgrade[i].enabled = false;
        }

        IconUpgrade.spriteName = "Upgrade_icon_active" + number;
        LabelInfo.text = I2.Loc.ScriptLocalization.Get(StringInfo[number]);
        LabelDiamonds.text = Price[number].ToString();
        price = Price[number];
        // Played last, after the loop above has disabled all the tweens, including this one.
        TweenAlphaItemUpgrade[number].Play();
    }

    /// <summary>
    /// Runs after the upgrade command. It shows the button as bought right away and then repaints
    /// every item from the save data as it stands after the purchase.
    /// </summary>
    public override void cmdUpgradeExecuted()
    {
        base.cmdUpgradeExecuted();
        ButtonUpgradeBoxCollider.enabled = false;
        ButtonUpgrade.spriteName = spriteButtonActived;

        // Repainting is needed here because the purchase lowers the diamonds and unlocks the next
        // item, which can change the buyable state of items in every chain.
        CheckUpgrade();
    }

}
