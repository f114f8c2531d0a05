/*
 * Runs the team upgrade screen: three characters (red, purple and green) each have five trainable
 * stats, namely damage, special, reload, clip and fire rate. The per-stat Changed overrides
 * receive a level. They light progress pips, pulse an icon, and through SetIteamTeamInfo store the
 * next price both in price and in a 15-slot table, priceTeamInfo. In that table red uses slots 0
 * to 4, purple 5 to 9 and green 10 to 14, each group ordered damage, special, reload, clip, fire
 * rate. The OnXCharacter handlers reset the pips, issue the base commands, set the colour flags
 * and selectedCharacter, and rebuild the stat labels. NotificationTeamInfoCheck compares every
 * stored price with the saved money to drive the badges, and Train spends price or shows the
 * not-enough-money popup.
 */
using Invert.StateMachine;
using System;
using UniRx;
using UnityEngine;

/// <summary>
/// One character is selected at a time. The red, purple and green flags, selectedCharacter and the
/// five nameSprite fields are rewritten together by OnRedCharacter, OnPurpleCharacter and
/// OnGreenCharacter.
/// </summary>
public class TeamInfoView : TeamInfoViewViewBase
{
    /// <summary>
    /// Portrait sprite, set to "team_user 1", "team_user 3" or "team_user 2" by the red, purple and
    /// green cmd handlers.
    /// </summary>
    public UISprite AvatarCharacter;

    /// <summary>
    /// Stat icons; each colour's cmd handler rewrites all five of them to that colour's
    /// team_info_icon set.
    /// </summary>
    public UISprite IconDamage;

    public UISprite IconSpecial;

    public UISprite IconReload;

    public UISprite IconClip;

    public UISprite IconFirerate;

    /// <summary>
    /// Red price tables, indexed by the stat's current level: a stat at level n shows entry n as
    /// the cost of the next training. Only levels up to 4 are shown, but each array must be longer
    /// than the highest level passed in, because the Changed handlers index it before
    /// SetIteamTeamInfo checks the cap.
    /// </summary>
    public int[] PriceRedDamage = new int[6];

    public int[] PriceRedSpecial = new int[6];

    public int[] PriceRedReload = new int[6];

    public int[] PriceRedClip = new int[6];

    public int[] PriceRedFirerate = new int[6];

    /// <summary>
    /// Purple price tables, feeding slots 5 to 9 of priceTeamInfo.
    /// </summary>
    public int[] PricePurpleDamage = new int[6];

    public int[] PricePurpleSpecial = new int[6];

    public int[] PricePurpleReload = new int[6];

    public int[] PricePurpleClip = new int[6];

    public int[] PricePurpleFirerate = new int[6];

    /// <summary>
    /// Green price tables, feeding slots 10 to 14 of priceTeamInfo.
    /// </summary>
    public int[] PriceGreenDamage = new int[6];

    public int[] PriceGreenSpecial = new int[6];

    public int[] PriceGreenReload = new int[6];

    public int[] PriceGreenClip = new int[6];

    public int[] PriceGreenFirerate = new int[6];

    /// <summary>
    /// Pip objects per stat. The Changed handlers turn on the first level entries and
    /// SetActiveFalesProgress turns off the first five, so each array needs at least five entries.
    /// </summary>
    public GameObject[] ProgressDamage;

    public GameObject[] ProgressSpecial;

    public GameObject[] ProgressReload;

    public GameObject[] ProgressClip;

    public GameObject[] ProgressFirerate;

    /// <summary>
    /// Icon pulse tweens: a Changed handler plays one forward and a UniRx timer reverses it 0.5 s
    /// later.
    /// </summary>
    public TweenScale tweenScaleEffectDamage;

    public TweenScale tweenScaleEffectSpecial;

    public TweenScale tweenScaleEffectReload;

    public TweenScale tweenScaleEffectClip;

    public TweenScale tweenScaleEffectFirerate;

    /// <summary>
    /// One fade tween per train button, used by the OnTrain handlers at index 0 damage, 1 special,
    /// 2 reload, 3 clip and 4 firerate.
    /// </summary>
    public TweenAlpha[] TweenAlphaButtonSelectTrain;

    /// <summary>
    /// Five per-stat badges shared by all characters; NotificationTeamInfoCheck fills them from the
    /// slots of whichever colour flag is set.
    /// </summary>
    public GameObject[] NotificationTeamInfo;

    /// <summary>
    /// Per-character badges: index 0 red, 1 purple, 2 green.
    /// </summary>
    public GameObject[] NotificationTeamInfoCharacter;

    /// <summary>
    /// Summary badge. It is on when any slot is affordable and below level 5, with purple and green
    /// slots also gated by ZombieGetterandSetter.Level.
    /// </summary>
    public GameObject NotificationAll;

    public UISprite IconMoney;

    public UISprite IconAvatar;

    public UILabel LabelInfoUpgrade;

    /// <summary>
    /// Price of the stat most recently passed to SetIteamTeamInfo below its cap, and the exact
    /// amount Train charges. It is not cleared when a stat reaches the cap, so it keeps the last
    /// price stored.
    /// </summary>
    private int price;

    /// <summary>
    /// Written only by OnRedCharacter.
    /// </summary>
    private int priceDamage;

    private int priceSpecial;

    private int priceReload;

    private int priceClip;

    private int priceFirerate;

    /// <summary>
    /// The cmd stat handlers put these into LabelInfoUpgrade just before the SetXUpgradeInfo helper
    /// replaces that text with a localized string.
    /// </summary>
    public string infomationcontensDamage;

    public string infomationcontensSpecial;

    private string infomationcontensReload;

    private string infomationcontensClip;

    private string infomationcontensFirerate;

    /// <summary>
    /// Icon names for the selected colour. They are assigned by the OnXCharacter handlers, shown in
    /// IconAvatar by the cmd stat handlers, and null until a character is selected.
    /// </summary>
    private string nameSpriteDamage;

    private string nameSpriteSpecial;

    private string nameSpriteReload;

    private string nameSpriteClip;

    private string nameSpriteFirerate;

    public UILabel LabelPrice;

    /// <summary>
    /// Character models, one active at a time: index 0 for red, 1 for green, 2 for purple.
    /// </summary>
    public GameObject[] CharacterAnimation;

    /// <summary>
    /// Turned off by Train when the money is short, while the popup plays.
    /// </summary>
    public GameObject CameraCharacterRender;

    public UILabel LabelTrain;

    /// <summary>
    /// Popup tweens played by Train when the money is short: alpha with no delay, position after
    /// 0.2 s.
    /// </summary>
    public TweenAlpha TweenAlphaPopup;

    public TweenPosition TweenPositionPopup;

    /// <summary>
    /// Train button background and hit area. SetIteamTeamInfo enables the collider below the cap
    /// and disables it at the cap.
    /// </summary>
    public UISprite TrainBackground;

    public BoxCollider2D TrainCollider;

    /// <summary>
    /// Hit areas of the purple and green selectors, disabled by Start while those characters are
    /// locked.
    /// </summary>
    public BoxCollider2D PurpleCollider;

    public BoxCollider2D GreenCollider;

    public GameObject PurpleNotification;

    public GameObject GreenNotification;

    public UISprite PurpleSprite;

    public UISprite GreenSprite;

    /// <summary>
    /// Each OnXCharacter handler sets exactly one of these three flags and clears the other two.
    /// All start false, and in that case the SetXUpgradeInfo helpers fall through to the green
    /// text.
    /// </summary>
    private bool red;

    private bool purple;

    private bool green;

    public UILabel SpecialName;

    /// <summary>
    /// 1 red, 2 purple, 3 green, and 0 before any selection. Train passes it to ChangeValueInfo,
    /// which changes nothing for 0.
    /// </summary>
    private int selectedCharacter;

    /// <summary>
    /// Next price per slot, written by SetIteamTeamInfo only while a stat is below its cap. A slot
    /// never written holds 0.
    /// </summary>
    private int[] priceTeamInfo = new int[15];

    /// <summary>
    /// Per-slot affordability computed by NotificationTeamInfoCheck; it is true when the slot price
    /// is at most the saved money.
    /// </summary>
    private bool[] notificationTeamInfo = new bool[15];

    /// <summary>
    /// Train button sprite names: buttonTrainNameTrain is used below the cap and
    /// buttonTrainNameTrained at the cap.
    /// </summary>
    private string buttonTrainNameTrain = "button_active";

    private string buttonTrainNameTrained = "button_actived";

    private string buttonTrainNameNotTrain = "button_deactive";

    /// <summary>
    /// Stat labels, each filled by ChangeValueInfo with the base value and the gain from upgrades.
    /// </summary>
    public UILabel LabelDamage;

    public UILabel LabelClip;

    public UILabel LabelFirerate;

    public UILabel LabelTimeReload;

    public UILabel LabelSpecial;

    public GameObject Tutorial;

    public GameObject UIRoot;

    /// <summary>
    /// Re-runs the badge check after the base handling of the check command.
    /// </summary>
    public override void cmdCheckUpdateExecuted()
    {
        base.cmdCheckUpdateExecuted();
        this.NotificationTeamInfoCheck();
    }

    /// <summary>
    /// Passes the new green damage level and its price to slot 10. Every colour and stat handler
    /// below follows the same pattern with its own table and slot.
    /// </summary>
    public override void GreenDamageChanged(float value)
    {
        base.GreenDamageChanged(value);
        // (int)value truncates the level, so level 2 reads PriceGreenDamage[2]; the array must
        // have more than (int)value entries.
        this.SetIteamTeamInfo(value, this.PriceGreenDamage[(int)value], 10);
    }

    public override void GreenSpecialChanged(float value)
    {
        base.GreenSpecialChanged(value);
        this.SetIteamTeamInfo(value, this.PriceGreenSpecial[(int)value], 11);
    }

    public override void GreenReloadChanged(float value)
    {
        base.GreenReloadChanged(value);
        this.SetIteamTeamInfo(value, this.PriceGreenReload[(int)value], 12);
    }

    public override void GreenClipChanged(float value)
    {
        base.GreenClipChanged(value);
        this.SetIteamTeamInfo(value, this.PriceGreenClip[(int)value], 13);
    }

    public override void GreenFirerateChanged(float value)
    {
        base.GreenFirerateChanged(value);
        this.SetIteamTeamInfo(value, this.PriceGreenFirerate[(int)value], 14);
    }

    /// <summary>
    /// The purple handlers use slots 5 to 9, in the order damage, special, reload, clip, fire rate.
    /// </summary>
    public override void PurpleDamageChanged(float value)
    {
        base.PurpleDamageChanged(value);
        this.SetIteamTeamInfo(value, this.PricePurpleDamage[(int)value], 5);
    }

    public override void PurpleSpecialChanged(float value)
    {
        base.PurpleSpecialChanged(value);
        this.SetIteamTeamInfo(value, this.PricePurpleSpecial[(int)value], 6);
    }

    public override void PurpleReloadChanged(float value)
    {
        base.PurpleReloadChanged(value);
        this.SetIteamTeamInfo(value, this.PricePurpleReload[(int)value], 7);
    }

    public override void PurpleClipChanged(float value)
    {
        base.PurpleClipChanged(value);
        this.SetIteamTeamInfo(value, this.PricePurpleClip[(int)value], 8);
    }

    public override void PurpleFirerateChanged(float value)
    {
        base.PurpleFirerateChanged(value);
        this.SetIteamTeamInfo(value, this.PricePurpleFirerate[(int)value], 9);
    }

    /// <summary>
    /// The red handlers use slots 0 to 4, in the same stat order.
    /// </summary>
    public override void RedDamageChanged(float value)
    {
        base.RedDamageChanged(value);
        this.SetIteamTeamInfo(value, this.PriceRedDamage[(int)value], 0);
    }

    public override void RedSpecialChanged(float value)
    {
        base.RedSpecialChanged(value);
        this.SetIteamTeamInfo(value, this.PriceRedSpecial[(int)value], 1);
    }

    public override void RedReloadChanged(float value)
    {
        base.RedReloadChanged(value);
        this.SetIteamTeamInfo(value, this.PriceRedReload[(int)value], 2);
    }

    public override void RedClipChanged(float value)
    {
        base.RedClipChanged(value);
        this.SetIteamTeamInfo(value, this.PriceRedClip[(int)value], 3);
    }

    public override void RedFirerateChanged(float value)
    {
        base.RedFirerateChanged(value);
        this.SetIteamTeamInfo(value, this.PriceRedFirerate[(int)value], 4);
    }

    /// <summary>
    /// Updates the shared train button for one stat. Levels up to 4 show the price and enable the
    /// button; anything above 4 shows the localized max text, hides the coin icon and disables the
    /// collider. Example: red clip at level 3 reads PriceRedClip[3], stores it in price and in
    /// priceTeamInfo[3], and shows it on LabelPrice. At level 5 neither field changes.
    /// </summary>
    private void SetIteamTeamInfo(float level, int levelPrice, int slot)
    {
        if (level <= 4f)
        {
            this.IconMoney.enabled = true;
            this.LabelTrain.text = I2.Loc.ScriptLocalization.Get("button_train");
            this.price = levelPrice;
            // Kept per slot so that NotificationTeamInfoCheck can test affordability for stats
            // that are not on screen.
            this.priceTeamInfo[slot] = this.price;
            this.LabelPrice.text = this.price.ToString();
            this.TrainBackground.spriteName = this.buttonTrainNameTrain;
            this.TrainCollider.enabled = true;
        }
        else
        {
            // At the cap, price and priceTeamInfo[slot] keep their old values;
            // NotificationTeamInfoCheck ignores such slots through its below-5 tests.
            this.IconMoney.enabled = false;
            this.LabelPrice.text = string.Empty;
            this.LabelTrain.text = I2.Loc.ScriptLocalization.Get("button_max");
            this.TrainBackground.spriteName = this.buttonTrainNameTrained;
            this.TrainCollider.enabled = false;
        }
    }

    /// <summary>
    /// Shows the damage stat in the detail panel: the icon from nameSpriteDamage and the localized
    /// description for the selected colour. The other four cmd stat handlers below do the same for
    /// their own stat.
    /// </summary>
    public override void cmdDamageExecuted()
    {
        base.cmdDamageExecuted();
        this.IconAvatar.spriteName = this.nameSpriteDamage;
        this.LabelInfoUpgrade.text = this.infomationcontensDamage;
        // The localized text chosen here replaces the text assigned on the line above.
        this.SetDamageUpgradeInfo("team_info_red_damage", "team_info_purple_damage", "team_info_green_damage");
    }

    public override void cmdSpecialExecuted()
    {
        base.cmdSpecialExecuted();
        this.IconAvatar.spriteName = this.nameSpriteSpecial;
        this.LabelInfoUpgrade.text = this.infomationcontensSpecial;
        this.SetSpecialUpgradeInfo("team_info_red_special", "team_info_purple_special", "team_info_green_special");
    }

    public override void cmdClipExecuted()
    {
        base.cmdClipExecuted();
        this.IconAvatar.spriteName = this.nameSpriteClip;
        this.LabelInfoUpgrade.text = this.infomationcontensClip;
        this.SetClipUpgradeInfo("team_info_red_clip", "team_info_purple_clip", "team_info_green_clip");
    }

    public override void cmdReloadExecuted()
    {
        base.cmdReloadExecuted();
        this.IconAvatar.spriteName = this.nameSpriteReload;
        this.LabelInfoUpgrade.text = this.infomationcontensReload;
        this.SetReloadUpgradeInfo("team_info_red_reload", "team_info_purple_reload", "team_info_green_reload");
    }

    public override void cmdFirerateExecuted()
    {
        base.cmdFirerateExecuted();
        this.IconAvatar.spriteName = this.nameSpriteFirerate;
        this.LabelInfoUpgrade.text = this.infomationcontensFirerate;
        this.SetFirerateUpgradeInfo("team_info_red_fire_rate", "team_info_purple_fire_rate", "team_info_green_fire_rate");
    }

    /// <summary>
    /// Switches the panel to red. It runs the damage command so damage becomes the focused stat,
    /// then shows model 0, the red avatar and the red icons. The purple and green handlers differ
    /// only in sprite names and in which model is shown.
    /// </summary>
    public override void cmdRedExecuted()
    {
        base.cmdRedExecuted();
        this.ExecutecmdDamage();
        this.AvatarCharacter.spriteName = "team_user 1";
        this.CharacterAnimation[0].SetActive(true);
        this.CharacterAnimation[1].SetActive(false);
        this.CharacterAnimation[2].SetActive(false);
        this.IconDamage.spriteName = "team_info_icon_red_damage";
        this.IconSpecial.spriteName = "team_info_icon_red_special";
        this.IconReload.spriteName = "team_info_icon_red_reload";
        this.IconClip.spriteName = "team_info_icon_red_clip";
        this.IconFirerate.spriteName = "team_info_icon_red_firerate";
    }

    /// <summary>
    /// Purple shows model 2 and avatar "team_user 3".
    /// </summary>
    public override void cmdPurpleExecuted()
    {
        base.cmdPurpleExecuted();
        this.ExecutecmdDamage();
        this.AvatarCharacter.spriteName = "team_user 3";
        this.CharacterAnimation[2].SetActive(true);
        this.CharacterAnimation[0].SetActive(false);
        this.CharacterAnimation[1].SetActive(false);
        this.IconDamage.spriteName = "team_info_icon_purple_damage";
        this.IconSpecial.spriteName = "team_info_icon_purple_special";
        this.IconReload.spriteName = "team_info_icon_purple_reload";
        this.IconClip.spriteName = "team_info_icon_purple_clip";
        this.IconFirerate.spriteName = "team_info_icon_purple_firerate";
    }

    /// <summary>
    /// Green shows model 1 and avatar "team_user 2".
    /// </summary>
    public override void cmdGreenExecuted()
    {
        base.cmdGreenExecuted();
        this.ExecutecmdDamage();
        this.AvatarCharacter.spriteName = "team_user 2";
        this.CharacterAnimation[1].SetActive(true);
        this.CharacterAnimation[0].SetActive(false);
        this.CharacterAnimation[2].SetActive(false);
        this.IconDamage.spriteName = "team_info_icon_green_damage";
        this.IconSpecial.spriteName = "team_info_icon_green_special";
        this.IconReload.spriteName = "team_info_icon_green_reload";
        this.IconClip.spriteName = "team_info_icon_green_clip";
        this.IconFirerate.spriteName = "team_info_icon_green_firerate";
    }

    /// <summary>
    /// Pulses the special icon and lights pips 0 to level - 1. Pips are only ever turned on here,
    /// so showing a lower level needs SetActiveFalesProgress first, as the OnXCharacter handlers
    /// do.
    /// </summary>
    public override void SpecialChanged(float value)
    {
        base.SpecialChanged(value);
        this.tweenScaleEffectSpecial.PlayForward();
        // Each call schedules its own reversal 0.5 s later on a UniRx timer.
        Observable.Timer(TimeSpan.FromSeconds(0.5)).Subscribe(delegate (long l)
        {
            this.tweenScaleEffectSpecial.PlayReverse();
        });
        // Example: value 3 activates ProgressSpecial[0] to [2]. The value must not exceed the
        // array length.
        for (int i = 0; i < (int)value; i++)
        {
            this.ProgressSpecial[i].SetActive(true);
        }
    }

    /// <summary>
    /// Same pulse-and-pips pattern for reload, using ProgressReload.
    /// </summary>
    public override void ReloadChanged(float value)
    {
        base.ReloadChanged(value);
        this.tweenScaleEffectReload.PlayForward();
        Observable.Timer(TimeSpan.FromSeconds(0.5)).Subscribe(delegate (long l)
        {
            this.tweenScaleEffectReload.PlayReverse();
        });
        for (int i = 0; i < (int)value; i++)
        {
            this.ProgressReload[i].SetActive(true);
        }
    }

    /// <summary>
    /// Same pulse-and-pips pattern for clip, using ProgressClip.
    /// </summary>
    public override void ClipChanged(float value)
    {
        base.ClipChanged(value);
        this.tweenScaleEffectClip.PlayForward();
        Observable.Timer(TimeSpan.FromSeconds(0.5)).Subscribe(delegate (long l)
        {
            this.tweenScaleEffectClip.PlayReverse();
        });
        for (int i = 0; i < (int)value; i++)
        {
            this.ProgressClip[i].SetActive(true);
        }
    }

    /// <summary>
    /// Same pulse-and-pips pattern for fire rate, using ProgressFirerate.
    /// </summary>
    public override void FirerateChanged(float value)
    {
        base.FirerateChanged(value);
        this.tweenScaleEffectFirerate.PlayForward();
        Observable.Timer(TimeSpan.FromSeconds(0.5)).Subscribe(delegate (long l)
        {
            this.tweenScaleEffectFirerate.PlayReverse();
        });
        for (int i = 0; i < (int)value; i++)
        {
            this.ProgressFirerate[i].SetActive(true);
        }
    }

    /// <summary>
    /// Same pulse-and-pips pattern for damage, using ProgressDamage.
    /// </summary>
    public override void DamageChanged(float value)
    {
        base.DamageChanged(value);
        this.tweenScaleEffectDamage.PlayForward();
        Observable.Timer(TimeSpan.FromSeconds(0.5)).Subscribe(delegate (long l)
        {
            this.tweenScaleEffectDamage.PlayReverse();
        });
        for (int i = 0; i < (int)value; i++)
        {
            this.ProgressDamage[i].SetActive(true);
        }
    }

    public override void TeamInfoTrainStateChanged(State value)
    {
        base.TeamInfoTrainStateChanged(value);
    }

    /// <summary>
    /// Highlights the damage train button. Every fade tween is reset to full alpha and stopped,
    /// then only entry 0 is started, so just one button animates at a time. The other OnTrain
    /// handlers start entries 1 to 4.
    /// </summary>
    public override void OnTrainDamage()
    {
        base.OnTrainDamage();
        for (int i = 0; i < this.TweenAlphaButtonSelectTrain.Length; i++)
        {
            // Forcing value to 1 before disabling leaves every other button fully opaque instead
            // of frozen mid-fade.
            this.TweenAlphaButtonSelectTrain[i].value = 1f;
            this.TweenAlphaButtonSelectTrain[i].enabled = false;
        }
        this.TweenAlphaButtonSelectTrain[0].PlayForward();
    }

    public override void OnTrainSpecial()
    {
        base.OnTrainSpecial();
        for (int i = 0; i < this.TweenAlphaButtonSelectTrain.Length; i++)
        {
            this.TweenAlphaButtonSelectTrain[i].value = 1f;
            this.TweenAlphaButtonSelectTrain[i].enabled = false;
        }
        // For an NGUI tween, Play with no argument runs forward, the same as PlayForward in the
        // damage handler.
        this.TweenAlphaButtonSelectTrain[1].Play();
    }

    public override void OnTrainReload()
    {
        base.OnTrainReload();
        for (int i = 0; i < this.TweenAlphaButtonSelectTrain.Length; i++)
        {
            this.TweenAlphaButtonSelectTrain[i].value = 1f;
            this.TweenAlphaButtonSelectTrain[i].enabled = false;
        }
        this.TweenAlphaButtonSelectTrain[2].Play();
    }

    public override void OnTrainClip()
    {
        base.OnTrainClip();
        for (int i = 0; i < this.TweenAlphaButtonSelectTrain.Length; i++)
        {
            this.TweenAlphaButtonSelectTrain[i].value = 1f;
            this.TweenAlphaButtonSelectTrain[i].enabled = false;
        }
        this.TweenAlphaButtonSelectTrain[3].Play();
    }

    public override void OnTrainFirerate()
    {
        base.OnTrainFirerate();
        for (int i = 0; i < this.TweenAlphaButtonSelectTrain.Length; i++)
        {
            this.TweenAlphaButtonSelectTrain[i].value = 1f;
            this.TweenAlphaButtonSelectTrain[i].enabled = false;
        }
        this.TweenAlphaButtonSelectTrain[4].Play();
    }

    /// <summary>
    /// Charges price, the last value SetIteamTeamInfo stored; money equal to the price counts as
    /// enough.
    /// </summary>
    public void Train()
    {
        if (this.price <= ZombieSaveGame.Instance.Money)
        {
            // ExecutecmdTrain runs first, so the badge check and label refresh below read the save
            // after any change the command applies at once.
            this.ExecutecmdTrain(this.price);
            // After a purchase, the badges and the stat labels are refreshed for the character in
            // selectedCharacter.
            this.NotificationTeamInfoCheck();
            this.ChangeValueInfo(this.selectedCharacter);
            AudioController.Play("PurchaseSuccess");
        }
        else
        {
            // Not enough money: the popup fades in at once and slides in 0.2 s later, the
            // character render is hidden, and the fail sound plays.
            this.TweenAlphaPopup.delay = 0f;
            this.TweenAlphaPopup.PlayForward();
            this.TweenPositionPopup.delay = 0.2f;
            this.TweenPositionPopup.PlayForward();
            this.CameraCharacterRender.SetActive(false);
            AudioController.Play("UpgradeFail");
        }
    }

    /// <summary>
    /// id follows selectedCharacter: 1 red, 2 purple, 3 green. Any other value leaves the labels
    /// unchanged. Each label shows the base config value followed by the total gain from the saved
    /// upgrade levels.
    /// </summary>
    private void ChangeValueInfo(int id)
    {
        // Compound stats are damage, fire rate, reload and special; clip is a flat bonus per
        // level.
        ZombieGameConfig zombieGameConfig = ZombieGameConfig.Instance();
        if (id == 1)
        {
            // RED
            float upgradedDamage = zombieGameConfig.RedDamage;
            float clipBonus = 0;
            float upgradedFirerate = zombieGameConfig.RedFirerate;
            float upgradedSpecialPercent = zombieGameConfig.RedSpecialPercent;
            float upgradedReloadTime = zombieGameConfig.RedRealoadTime;
            // The >= 1 test plus the loop run the body once per saved level, so level 0 leaves the
            // base value unchanged.
            if (ZombieSaveGame.InstanceTeamInfo.RedDamage >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedDamage; i++)
                {
                    // Each level adds a percentage of the running value. Example: base 100 with
                    // ValueRedDamageUpgrade 10 at level 2 gives 110, then 121.
                    upgradedDamage += upgradedDamage * zombieGameConfig.ValueRedDamageUpgrade / 100f;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.RedClip >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedClip; i++)
                {
                    // Flat bonus: 5 per level at level 3 gives a total of 15.
                    clipBonus += zombieGameConfig.ValueRedClipUpgrade;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.RedFireRate >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedFireRate; i++)
                {
                    // Compounds like damage, on the base fire-rate value.
                    upgradedFirerate += upgradedFirerate * zombieGameConfig.ValueRedFirerateUpgrade / 100f;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.RedReload >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedReload; i++)
                {
                    // Compounds like damage, on the base reload time.
                    upgradedReloadTime += upgradedReloadTime * zombieGameConfig.ValueRedReloadTimeUpgrade / 100f;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.RedSpecial >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedSpecial; i++)
                {
                    // Compounds like damage, on the base special percentage.
                    upgradedSpecialPercent += upgradedSpecialPercent * zombieGameConfig.ValueRedSpecialPercentUpgrade / 100f;
                }
            }
            // ToString("0") rounds to whole numbers; the damage example above shows "100(+21)".
            LabelDamage.text = zombieGameConfig.RedDamage.ToString("0") + "(+" + (upgradedDamage - zombieGameConfig.RedDamage).ToString("0") + ")";
            LabelClip.text = zombieGameConfig.RedClip.ToString() + "(+" + clipBonus + ")";
            // Fire rate and reload are divided by 1000 and shown with one decimal. The minus sign
            // is fixed text placed before upgraded minus base. Example: base 1000 with 10 percent
            // at level 1 gives 1100, so the label reads "1.0(-0.1)".
            LabelFirerate.text = (zombieGameConfig.RedFirerate / 1000f).ToString("0.0") + "(-" + ((upgradedFirerate - zombieGameConfig.RedFirerate) / 1000f).ToString("0.0") + ")";
            LabelTimeReload.text = (zombieGameConfig.RedRealoadTime / 1000f).ToString("0.0") + "(-" + ((upgradedReloadTime - zombieGameConfig.RedRealoadTime) / 1000f).ToString("0.0") + ")";
            // Example: base 10 with 20 percent at level 1 gives 12, so the label reads "10%(+2%)".
            LabelSpecial.text = zombieGameConfig.RedSpecialPercent.ToString("0") + "%(+" + (upgradedSpecialPercent - zombieGameConfig.RedSpecialPercent).ToString("0") + "%)";
        }
        else if (id == 2)
        {
            // Same computation with the purple config values. Fire rate, reload and special use
            // ValuePurpleFirerate, ValuePurpleReloadTimeUpgrade and ValuePurpleSpecialPercent.
            float upgradedDamage = zombieGameConfig.PurpleDamage;
            float clipBonus = 0;
            float upgradedFirerate = zombieGameConfig.PurpleFirerate;
            float upgradedSpecialPercent = zombieGameConfig.PurpleSpecialPercent;
            float upgradedReloadTime = zombieGameConfig.PurpleRedloadTime;
            if (ZombieSaveGame.InstanceTeamInfo.PurpleDamage >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleDamage; i++)
                {
                    upgradedDamage += upgradedDamage * zombieGameConfig.ValuePurpleDamageUpgrade / 100f;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.PurpleClip >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleClip; i++)
                {
                    clipBonus += zombieGameConfig.ValuePurpleClipUpgrade;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.PurpleFireRate >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleFireRate; i++)
                {
                    upgradedFirerate += upgradedFirerate * zombieGameConfig.ValuePurpleFirerate / 100f;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.PurpleReload >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleReload; i++)
                {
                    upgradedReloadTime += upgradedReloadTime * zombieGameConfig.ValuePurpleReloadTimeUpgrade / 100f;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.PurpleSpecial >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleSpecial; i++)
                {
                    upgradedSpecialPercent += upgradedSpecialPercent * zombieGameConfig.ValuePurpleSpecialPercent / 100f;
                }
            }
            LabelDamage.text = zombieGameConfig.PurpleDamage.ToString("0") + "(+" + (upgradedDamage - zombieGameConfig.PurpleDamage).ToString("0") + ")";
            LabelClip.text = zombieGameConfig.PurpleClip.ToString() + "(+" + clipBonus + ")";
            LabelFirerate.text = (zombieGameConfig.PurpleFirerate / 1000f).ToString("0.0") + "(-" + ((upgradedFirerate - zombieGameConfig.PurpleFirerate) / 1000f).ToString("0.0") + ")";
            LabelTimeReload.text = (zombieGameConfig.PurpleRedloadTime / 1000f).ToString("0.0") + "(-" + ((upgradedReloadTime - zombieGameConfig.PurpleRedloadTime) / 1000f).ToString("0.0") + ")";
            LabelSpecial.text = zombieGameConfig.PurpleSpecialPercent.ToString("0") + "%(+" + (upgradedSpecialPercent - zombieGameConfig.PurpleSpecialPercent).ToString("0") + "%)";
        }
        else if (id == 3)
        {
            // Same computation with the green config values. Fire rate, reload and special use
            // ValueGreenFirerate, ValueGreenReloadTime and ValueGreenSpecialPercent.
            float upgradedDamage = zombieGameConfig.GreenDamage;
            float clipBonus = 0;
            float upgradedFirerate = zombieGameConfig.GreenFirerate;
            float upgradedSpecialPercent = zombieGameConfig.GreenSpecialPercent;
            float upgradedReloadTime = zombieGameConfig.GreenReloadTime;
            if (ZombieSaveGame.InstanceTeamInfo.GreenDamage >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenDamage; i++)
                {
                    upgradedDamage += upgradedDamage * zombieGameConfig.ValueGreenDamageUpgrade / 100f;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.GreenClip >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenClip; i++)
                {
                    clipBonus += zombieGameConfig.ValueGreenClipUpgrade;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.GreenFireRate >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenFireRate; i++)
                {
                    upgradedFirerate += upgradedFirerate * zombieGameConfig.ValueGreenFirerate / 100f;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.GreenReload >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenReload; i++)
                {
                    upgradedReloadTime += upgradedReloadTime * zombieGameConfig.ValueGreenReloadTime / 100f;
                }
            }
            if (ZombieSaveGame.InstanceTeamInfo.GreenSpecial >= 1)
            {
                for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenSpecial; i++)
                {
                    upgradedSpecialPercent += upgradedSpecialPercent * zombieGameConfig.ValueGreenSpecialPercent / 100f;
                }
            }
            LabelDamage.text = zombieGameConfig.GreenDamage.ToString("0") + "(+" + (upgradedDamage - zombieGameConfig.GreenDamage).ToString("0") + ")";
            LabelClip.text = zombieGameConfig.GreenClip.ToString() + "(+" + clipBonus + ")";
            LabelFirerate.text = (zombieGameConfig.GreenFirerate / 1000f).ToString("0.0") + "(-" + ((upgradedFirerate - zombieGameConfig.GreenFirerate) / 1000f).ToString("0.0") + ")";
            LabelTimeReload.text = (zombieGameConfig.GreenReloadTime / 1000f).ToString("0.0") + "(-" + ((upgradedReloadTime - zombieGameConfig.GreenReloadTime) / 1000f).ToString("0.0") + ")";
            LabelSpecial.text = zombieGameConfig.GreenSpecialPercent.ToString("0") + "%(+" + (upgradedSpecialPercent - zombieGameConfig.GreenSpecialPercent).ToString("0") + "%)";
        }
    }

    /// <summary>
    /// Recomputes every badge from priceTeamInfo, the saved money and the saved levels. A slot
    /// counts only while its level is below 5, so a price left behind at the cap never lights a
    /// badge.
    /// </summary>
    public void NotificationTeamInfoCheck()
    {
        // A price equal to the money counts as affordable. Slots never written by SetIteamTeamInfo
        // hold 0 and count as affordable whenever the money is at least 0.
        for (int i = 0; i < this.priceTeamInfo.Length; i++)
        {
            if (this.priceTeamInfo[i] <= ZombieSaveGame.Instance.Money)
            {
                this.notificationTeamInfo[i] = true;
            }
            else
            {
                this.notificationTeamInfo[i] = false;
            }
        }
        // Any red slot qualifies; purple slots count only when ZombieGetterandSetter.Level is
        // above 2, and green slots above 3. Example: at Level 2, with only a purple slot
        // affordable, the summary badge turns off.
        if ((this.notificationTeamInfo[0] && ZombieSaveGame.InstanceTeamInfo.RedDamage < 5f) || (this.notificationTeamInfo[1] && ZombieSaveGame.InstanceTeamInfo.RedSpecial < 5f) || (this.notificationTeamInfo[2] && ZombieSaveGame.InstanceTeamInfo.RedReload < 5f) || (this.notificationTeamInfo[3] && ZombieSaveGame.InstanceTeamInfo.RedClip < 5f) || (this.notificationTeamInfo[4] && ZombieSaveGame.InstanceTeamInfo.RedFireRate < 5f) || (this.notificationTeamInfo[5] && ZombieSaveGame.InstanceTeamInfo.PurpleDamage < 5f && ZombieGetterandSetter.Level > 2) || (this.notificationTeamInfo[6] && ZombieSaveGame.InstanceTeamInfo.PurpleSpecial < 5f && ZombieGetterandSetter.Level > 2) || (this.notificationTeamInfo[7] && ZombieSaveGame.InstanceTeamInfo.PurpleReload < 5f && ZombieGetterandSetter.Level > 2) || (this.notificationTeamInfo[8] && ZombieSaveGame.InstanceTeamInfo.PurpleClip < 5f && ZombieGetterandSetter.Level > 2) || (this.notificationTeamInfo[9] && ZombieSaveGame.InstanceTeamInfo.PurpleFireRate < 5f && ZombieGetterandSetter.Level > 2) || (this.notificationTeamInfo[10] && ZombieSaveGame.InstanceTeamInfo.GreenDamage < 5f && ZombieGetterandSetter.Level > 3) || (this.notificationTeamInfo[11] && ZombieSaveGame.InstanceTeamInfo.GreenSpecial < 5f && ZombieGetterandSetter.Level > 3) || (this.notificationTeamInfo[12] && ZombieSaveGame.InstanceTeamInfo.GreenReload < 5f && ZombieGetterandSetter.Level > 3) || (this.notificationTeamInfo[13] && ZombieSaveGame.InstanceTeamInfo.GreenClip < 5f && ZombieGetterandSetter.Level > 3) || (this.notificationTeamInfo[14] && ZombieSaveGame.InstanceTeamInfo.GreenFireRate < 5f && ZombieGetterandSetter.Level > 3))
        {
            this.NotificationAll.SetActive(true);
        }
        else
        {
            this.NotificationAll.SetActive(false);
        }
        // The per-character badges use the same slot tests without the Level gate, so a
        // character's badge can be on while the summary badge is off.
        if ((this.notificationTeamInfo[0] && ZombieSaveGame.InstanceTeamInfo.RedDamage < 5f) || (this.notificationTeamInfo[1] && ZombieSaveGame.InstanceTeamInfo.RedSpecial < 5f) || (this.notificationTeamInfo[2] && ZombieSaveGame.InstanceTeamInfo.RedReload < 5f) || (this.notificationTeamInfo[3] && ZombieSaveGame.InstanceTeamInfo.RedClip < 5f) || (this.notificationTeamInfo[4] && ZombieSaveGame.InstanceTeamInfo.RedFireRate < 5f))
        {
            this.NotificationTeamInfoCharacter[0].SetActive(true);
        }
        else
        {
            this.NotificationTeamInfoCharacter[0].SetActive(false);
        }
        if ((this.notificationTeamInfo[5] && ZombieSaveGame.InstanceTeamInfo.PurpleDamage < 5f) || (this.notificationTeamInfo[6] && ZombieSaveGame.InstanceTeamInfo.PurpleSpecial < 5f) || (this.notificationTeamInfo[7] && ZombieSaveGame.InstanceTeamInfo.PurpleReload < 5f) || (this.notificationTeamInfo[8] && ZombieSaveGame.InstanceTeamInfo.PurpleClip < 5f) || (this.notificationTeamInfo[9] && ZombieSaveGame.InstanceTeamInfo.PurpleFireRate < 5f))
        {
            this.NotificationTeamInfoCharacter[1].SetActive(true);
        }
        else
        {
            this.NotificationTeamInfoCharacter[1].SetActive(false);
        }
        if ((this.notificationTeamInfo[10] && ZombieSaveGame.InstanceTeamInfo.GreenDamage < 5f) || (this.notificationTeamInfo[11] && ZombieSaveGame.InstanceTeamInfo.GreenSpecial < 5f) || (this.notificationTeamInfo[12] && ZombieSaveGame.InstanceTeamInfo.GreenReload < 5f) || (this.notificationTeamInfo[13] && ZombieSaveGame.InstanceTeamInfo.GreenClip < 5f) || (this.notificationTeamInfo[14] && ZombieSaveGame.InstanceTeamInfo.GreenFireRate < 5f))
        {
            this.NotificationTeamInfoCharacter[2].SetActive(true);
        }
        else
        {
            this.NotificationTeamInfoCharacter[2].SetActive(false);
        }
        // The five per-stat badges reflect the selected colour only; when no flag is set they keep
        // their previous state.
        if (this.red)
        {
            if (this.notificationTeamInfo[0] && ZombieSaveGame.InstanceTeamInfo.RedDamage < 5f)
            {
                this.NotificationTeamInfo[0].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[0].SetActive(false);
            }
            if (this.notificationTeamInfo[1] && ZombieSaveGame.InstanceTeamInfo.RedSpecial < 5f)
            {
                this.NotificationTeamInfo[1].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[1].SetActive(false);
            }
            if (this.notificationTeamInfo[2] && ZombieSaveGame.InstanceTeamInfo.RedReload < 5f)
            {
                this.NotificationTeamInfo[2].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[2].SetActive(false);
            }
            if (this.notificationTeamInfo[3] && ZombieSaveGame.InstanceTeamInfo.RedClip < 5f)
            {
                this.NotificationTeamInfo[3].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[3].SetActive(false);
            }
            if (this.notificationTeamInfo[4] && ZombieSaveGame.InstanceTeamInfo.RedFireRate < 5f)
            {
                this.NotificationTeamInfo[4].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[4].SetActive(false);
            }
        }
        // Purple maps slots 5 to 9 onto the same badge indices 0 to 4.
        if (this.purple)
        {
            if (this.notificationTeamInfo[5] && ZombieSaveGame.InstanceTeamInfo.PurpleDamage < 5f)
            {
                this.NotificationTeamInfo[0].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[0].SetActive(false);
            }
            if (this.notificationTeamInfo[6] && ZombieSaveGame.InstanceTeamInfo.PurpleSpecial < 5f)
            {
                this.NotificationTeamInfo[1].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[1].SetActive(false);
            }
            if (this.notificationTeamInfo[7] && ZombieSaveGame.InstanceTeamInfo.PurpleReload < 5f)
            {
                this.NotificationTeamInfo[2].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[2].SetActive(false);
            }
            if (this.notificationTeamInfo[8] && ZombieSaveGame.InstanceTeamInfo.PurpleClip < 5f)
            {
                this.NotificationTeamInfo[3].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[3].SetActive(false);
            }
            if (this.notificationTeamInfo[9] && ZombieSaveGame.InstanceTeamInfo.PurpleFireRate < 5f)
            {
                this.NotificationTeamInfo[4].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[4].SetActive(false);
            }
        }
        // Green maps slots 10 to 14 onto badge indices 0 to 4.
        if (this.green)
        {
            if (this.notificationTeamInfo[10] && ZombieSaveGame.InstanceTeamInfo.GreenDamage < 5f)
            {
                this.NotificationTeamInfo[0].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[0].SetActive(false);
            }
            if (this.notificationTeamInfo[11] && ZombieSaveGame.InstanceTeamInfo.GreenSpecial < 5f)
            {
                this.NotificationTeamInfo[1].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[1].SetActive(false);
            }
            if (this.notificationTeamInfo[12] && ZombieSaveGame.InstanceTeamInfo.GreenReload < 5f)
            {
                this.NotificationTeamInfo[2].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[2].SetActive(false);
            }
            if (this.notificationTeamInfo[13] && ZombieSaveGame.InstanceTeamInfo.GreenClip < 5f)
            {
                this.NotificationTeamInfo[3].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[3].SetActive(false);
            }
            if (this.notificationTeamInfo[14] && ZombieSaveGame.InstanceTeamInfo.GreenFireRate < 5f)
            {
                this.NotificationTeamInfo[4].SetActive(true);
            }
            else
            {
                this.NotificationTeamInfo[4].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Hides the first five pips of every stat. The Changed handlers only switch pips on, so this
    /// reset is needed before showing a character with lower levels.
    /// </summary>
    public void SetActiveFalesProgress()
    {
        for (int i = 0; i < 5; i++)
        {
            this.ProgressDamage[i].SetActive(false);
            this.ProgressSpecial[i].SetActive(false);
            this.ProgressReload[i].SetActive(false);
            this.ProgressClip[i].SetActive(false);
            this.ProgressFirerate[i].SetActive(false);
        }
    }

    public override void TeamInfoStateChanged(State value)
    {
        base.TeamInfoStateChanged(value);
    }

    /// <summary>
    /// The first badge check runs two seconds after Start, on a UniRx timer.
    /// </summary>
    public override void Start()
    {
        base.Start();
        Observable.Timer(TimeSpan.FromSeconds(2.0)).Subscribe(delegate (long l)
        {
            this.NotificationTeamInfoCheck();
        });
        // Purple stays locked while the saved PlayerPrefs Level is below 2, and green while it is
        // below 3. Locking disables the selector collider, hides its badge and dims the sprite to
        // 30 percent grey. A missing key reads as 0, so a fresh save locks both.
        if (PlayerPrefs.GetInt("Level") < 2)
        {
            this.PurpleCollider.enabled = false;
            this.PurpleNotification.SetActive(false);
            this.PurpleSprite.color = new Color(0.3f, 0.3f, 0.3f, 1f);
        }
        if (PlayerPrefs.GetInt("Level") < 3)
        {
            this.GreenCollider.enabled = false;
            this.GreenNotification.SetActive(false);
            this.GreenSprite.color = new Color(0.3f, 0.3f, 0.3f, 1f);
        }
    }

    /// <summary>
    /// Selects red: clears the pips, runs the red command, fills the stat labels and records
    /// selectedCharacter 1.
    /// </summary>
    public override void OnRedCharacter()
    {
        base.OnRedCharacter();
        this.SetActiveFalesProgress();
        this.ExecutecmdRed();
        this.ChangeValueInfo(1);
        this.selectedCharacter = 1;
        // The check is deferred 100 ms, so it runs with the colour flags set further down already
        // in place.
        Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(delegate (long l)
        {
            this.NotificationTeamInfoCheck();
        });
        // Leaves priceDamage at PriceRedDamage[level - 1]; at level 0 the loop does not run and
        // the old value stays.
        for (int i = 0; i < (int)ZombieSaveGame.InstanceTeamInfo.RedDamage; i++)
        {
            this.priceDamage = this.PriceRedDamage[i];
        }
        // The flags are assigned after ExecutecmdRed and ChangeValueInfo, so code that reads them
        // during those calls sees the previous selection.
        this.red = true;
        this.purple = false;
        this.green = false;
        // The special stat's caption differs per character: "mini_stun_chance" for red,
        // "pierce_chance" for purple, "double_chance" for green.
        this.SpecialName.text = I2.Loc.ScriptLocalization.Get("mini_stun_chance");
        this.nameSpriteDamage = "team_info_icon_red_damage";
        this.nameSpriteSpecial = "team_info_icon_red_special";
        this.nameSpriteReload = "team_info_icon_red_reload";
        this.nameSpriteClip = "team_info_icon_red_clip";
        this.nameSpriteFirerate = "team_info_icon_red_firerate";
    }

    /// <summary>
    /// Same selection steps for purple with id 2, except that here the command is issued before
    /// SetActiveFalesProgress.
    /// </summary>
    public override void OnPurpleCharacter()
    {
        base.OnPurpleCharacter();
        this.ExecutecmdPurple();
        this.SetActiveFalesProgress();
        this.ChangeValueInfo(2);
        this.SpecialName.text = I2.Loc.ScriptLocalization.Get("pierce_chance");
        this.selectedCharacter = 2;

        Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(delegate (long l)
        {
            this.NotificationTeamInfoCheck();
        });
        this.ExecutecmdPurple();
        this.purple = true;
        this.red = false;
        this.green = false;
        this.nameSpriteDamage = "team_info_icon_purple_damage";
        this.nameSpriteSpecial = "team_info_icon_purple_special";
        this.nameSpriteReload = "team_info_icon_purple_reload";
        this.nameSpriteClip = "team_info_icon_purple_clip";
        this.nameSpriteFirerate = "team_info_icon_purple_firerate";
    }

    /// <summary>
    /// Same selection steps for green with id 3, in the same order as red.
    /// </summary>
    public override void OnGreenCharacter()
    {
        base.OnGreenCharacter();
        this.SetActiveFalesProgress();
        this.ExecutecmdGreen();
        this.ChangeValueInfo(3);
        this.SpecialName.text = I2.Loc.ScriptLocalization.Get("double_chance");
        this.selectedCharacter = 3;
        Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(delegate (long l)
        {
            this.NotificationTeamInfoCheck();
        });
        this.green = true;
        this.red = false;
        this.purple = false;
        this.nameSpriteDamage = "team_info_icon_green_damage";
        this.nameSpriteSpecial = "team_info_icon_green_special";
        this.nameSpriteReload = "team_info_icon_green_reload";
        this.nameSpriteClip = "team_info_icon_green_clip";
        this.nameSpriteFirerate = "team_info_icon_green_firerate";
    }

    /// <summary>
    /// Picks the localized key by colour flag: red first, then purple, otherwise green, so with no
    /// flag set the green text appears. The damage, clip, special and fire-rate helpers below use
    /// the same order.
    /// </summary>
    private void SetReloadUpgradeInfo(string infomationcontensRedReload, string infomationcontensPurpleReload, string infomationcontensGreenReload)
    {
        if (this.red)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensRedReload);
        }
        else if (this.purple)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensPurpleReload);
        }
        else
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensGreenReload);
        }
    }

    private void SetDamageUpgradeInfo(string infomationcontensRedDamage, string infomationcontensPurpleDamage, string infomationcontensGreenDamage)
    {
        if (this.red)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensRedDamage);
        }
        else if (this.purple)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensPurpleDamage);
        }
        else
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensGreenDamage);
        }
    }

    private void SetClipUpgradeInfo(string infomationcontensRedClip, string infomationcontensPurpleClip, string infomationcontensGreenClip)
    {
        if (this.red)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensRedClip);
        }
        else if (this.purple)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensPurpleClip);
        }
        else
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensGreenClip);
        }
    }

    private void SetSpecialUpgradeInfo(string infomationcontensRedSpecial, string infomationcontensPurpleSpecial, string infomationcontensGreenSpecial)
    {
        if (this.red)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensRedSpecial);
        }
        else if (this.purple)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensPurpleSpecial);
        }
        else
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensGreenSpecial);
        }
    }

    /// <summary>
    /// Receives the "fire_rate" keys passed in by cmdFirerateExecuted.
    /// </summary>
    private void SetFirerateUpgradeInfo(string infomationcontensRedFirerate, string infomationcontensPurpleFirerate, string infomationcontensGreenFirerate)
    {
        if (this.red)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensRedFirerate);
        }
        else if (this.purple)
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensPurpleFirerate);
        }
        else
        {
            this.LabelInfoUpgrade.text = I2.Loc.ScriptLocalization.Get(infomationcontensGreenFirerate);
        }
    }
}
