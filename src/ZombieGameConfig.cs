/// <summary>
/// Game tuning values, read through Instance(). Times are in milliseconds unless noted; "percent"
/// values are applied once per bought level or upgrade.
/// </summary>
public class ZombieGameConfig
{
    private static ZombieGameConfig _Instance;

    public static ZombieGameConfig Instance()
    {
        if (_Instance == null)
        {
            _Instance = new ZombieGameConfig();
        }
        return _Instance;
    }

    // Base health, and the gifts: the hourly gift waits TimeWaitDailyGiftTime minutes.
    public int HealthPlayer = 100;
    public int TimeWaitDailyGiftTime = 60;
    public int MoneyBonusDailyGiftTime = 100;
    public int MoneyBonusDailyGiftDay_1 = 100;
    public int MoneyBonusDailyGiftDay_2 = 150;
    public int MoneyBonusDailyGiftDay_3 = 200;
    public int MoneyBonusDailyGiftDay_4 = 250;
    public int MoneyBonusDailyGiftDay_5 = 300;
    public int MoneyBonusDailyGiftDay_6 = 400;
    public int MoneyBonusDailyGiftDay_7 = 500;

    // Red rifle: damage, clip, time between shots, reload time, mini-stun chance (%).
    public float RedDamage = 10f;
    public int RedClip = 20;
    public float RedFirerate = 300f;
    public float RedRealoadTime = 1500f;
    public int RedSpecialPercent = 10;

    // Purple sniper; the special is the pierce chance (%).
    public float PurpleDamage = 30f;
    public int PurpleClip = 5;
    public float PurpleFirerate = 1000f;
    public float PurpleRedloadTime = 2000f;
    public int PurpleSpecialPercent = 10;

    // Green rocket gun; the special is the double-rocket chance (%).
    public float GreenDamage = 50f;
    public int GreenClip = 3;
    public float GreenFirerate = 1500f;
    public float GreenReloadTime = 3000f;
    public int GreenSpecialPercent = 10;

    // Per trained level: damage +%, clip +rounds, fire-rate and reload time -%, special chance +%.
    public float ValueRedDamageUpgrade = 10f;
    public int ValueRedClipUpgrade = 2;
    public float ValueRedFirerateUpgrade = 5f;
    public float ValueRedReloadTimeUpgrade = 10f;
    public int ValueRedSpecialPercentUpgrade = 20;
    public float ValuePurpleDamageUpgrade = 10f;
    public int ValuePurpleClipUpgrade = 1;
    public float ValuePurpleFirerate = 5f;
    public float ValuePurpleReloadTimeUpgrade = 10f;
    public int ValuePurpleSpecialPercent = 20;
    public float ValueGreenDamageUpgrade = 10f;
    public int ValueGreenClipUpgrade = 1;
    public float ValueGreenFirerate = 5f;
    public float ValueGreenReloadTime = 10f;
    public int ValueGreenSpecialPercent = 20;

    // Bomb skill: damage and mini-stun time.
    public float BombDamage = 100f;
    public float BombTimeStun = 2000f;

    // Bought upgrades, in percent. The gold drop is cast to whole multiples of 100 by EnemyView.
    public float ValueGoldDropAmountUpgrade = 100f;
    public float ValueStateRewardUpgrade = 20f;
    public int ValueIncreseCritChangeUpgrade = 50;
    public float ValueIncreaseBaseHPChangeUpgrade = 20f;
    public float ValueBombAOEUpgrade = 50f;
    public float ValueBombDamageUpgrade = 20f;
    public float ValueBombCooldownUpgrade = 20f;
    public float ValueRocketAOEUpgrade = 50f;
    public float ValueRocketDamageUpgrade = 20f;
    public float ValueRocketCooldownUpgrade = 20f;
    public float ValueSprintUpgrade = 50f;
    public float ValueVanguardUpgrade = 50f;
    public float ValueCaptainUpgrade = 50f;
    public float ValueComToUsUpgrade = 25f;
}
