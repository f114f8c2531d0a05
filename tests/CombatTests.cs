using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

/// <summary>
/// The fight in a running level: waves, the three guns, bullets and enemies, the boss, tomb stones, the enemy heal
/// and the first-army tutorial, in the play scene as the host builds it. Every test also checks that no exception was logged.
/// </summary>
public class CombatTests : GameTest
{
	static ZombieSaveGame Prizes => ZombieSaveGame.InstancePrizes;
	static int Money => ZombieSaveGame.Instance.Money;
	static PlayerView Player => Find<PlayerView>();
	static string Label(string name) => Find<UILabel>(name).text;
	static EnemyView[] Enemies => Object.FindObjectsOfType<EnemyView>();
	static T Prefab<T>(string name) where T : Component => Engine.FindPrefab(name).GetComponent<T>();

	/// <summary>
	/// Loads the level and taps the characters' talk through (as PlayFlowTests does). Quiet: the waves' parent is destroyed
	/// at once, as the level manager does when the level's time is up, so only what the test places comes.
	/// </summary>
	static void Play(int level, bool quiet = false)
	{
		Load(Scenes.Level + level);
		if (quiet) Object.Destroy(Find<PlaySystemLevelManagerView>().Enemy);
		Wait(1f);
		Tap("ButtonCharacterTalk", "OnClick");
		Wait(0.5f);
		Tap("ButtonCharacterTalk", "OnClick");
		Wait(0.5f);
		Assert.Equal(1f, Time.timeScale);
	}

	/// <summary>Takes the named soldiers off the field.</summary>
	static void Off(params string[] soldiers)
	{
		foreach (var s in soldiers) GameObject.Find(s).SetActive(false);
	}

	/// <summary>An enemy of that prefab put on the field (as the boss's waves are: instantiated, it wakes by itself).</summary>
	static EnemyView Place(string name, float x, float y) =>
		((GameObject)Object.Instantiate(Engine.FindPrefab(name), new Vector3(x, y, 0f), Quaternion.identity)).GetComponent<EnemyView>();

	/// <summary>Puts the pointer on that world point.</summary>
	static void Aim(float x, float y) => Input.mousePosition = Find<Camera>().WorldToScreenPoint(new Vector3(x, y, 0f));

	static bool Shown(string screen) => Scenes.Show().Contains($"screen {screen}: shown");
	static void Press() => Tap("Red", "OnPressButton");
	static void Release() => Tap("Red", "OnReleaseButton");

	/// <summary>Runs frames until done (at most max seconds) and returns the time it took.</summary>
	static float Until(Func<bool> done, float max = 30f)
	{
		float start = Time.unscaledTime;
		while (!done() && Time.unscaledTime - start < max) Engine.Frame();
		Assert.True(done(), $"not within {max} s");
		return Time.unscaledTime - start;
	}

	/// <summary>One shot of the red gun at that world point.</summary>
	static void Shoot(float x, float y)
	{
		Aim(x, y);
		int left = Find<GunPlayerView>().Gun.BulletsRemaining;
		Press();
		Until(() => Find<GunPlayerView>().Gun.BulletsRemaining < left, 1f);
		Release();
	}

	// ---- waves (the army's upgrades) ----

	[Fact]
	public void WavesSendTheirEnemiesFromTheirPointsWithinTheirIntervalsCountedUntilTheyReachTheBase()
	{
		UnityEngine.Random.InitState(9);
		ZombieGameConfig.Instance().HealthPlayer = 1000;
		PlayerPrefs.SetInt("TutorialArmy", 1);
		Play(Scenes.ArmyLevel);
		Off("Purple", "Green");
		var zombies = Find<SpawnWaveView>("Wave zombie");
		var points = zombies.PositionCreate.Concat(Find<SpawnWaveView>("Wave army").PositionCreate).ToArray();
		var seen = Enemies.ToDictionary(e => e, e => 0f);
		float health = 1000f;
		int armies = 0;
		for (int frame = 0; frame < 60 * 18; frame++)
		{
			var before = Enemies.ToDictionary(e => e, e => e.__id);
			Engine.Frame();
			Assert.Equal(Enemies.Count(seen.ContainsKey), ZombieGetterandSetter.NumbersEnemy);
			foreach (var e in Enemies.Where(e => !seen.ContainsKey(e)))
			{
				seen[e] = Time.unscaledTime;
				Assert.Contains(e.transform.position, points);
			}
			foreach (var id in before.Where(p => !p.Key).Select(p => p.Value))
				if (id == 100) armies++; else health -= 25f;
		}
		var times = seen.Where(p => p.Key.__id == 0 && p.Value > 0f).Select(p => p.Value).OrderBy(t => t).ToArray();
		Assert.True(times.Length >= 4 && health < 1000f && armies >= 1, $"{times.Length} spawns, health {health}, {armies} armies");
		Assert.All(times.Zip(times.Skip(1), (a, b) => (b - a) * 1000f), ms => Assert.InRange(ms, zombies._IntervalMin, zombies._IntervalMax + 20f));
		Assert.Equal(health, Player.Player.Health);
		Assert.Equal((Money, armies), (ZombieGetterandSetter.MoneyBonus, Prizes.PrizesTrueFriend));
		Assert.True(Money >= 15 * armies);
	}

	/// <summary>
	/// Seam S5: the upgrades go to the view model, which the army now walks and pays by. The army is put on the field as the
	/// boss's waves are; a spawn wave's InitializeData copies the inspector values again after Awake applied them (left).
	/// </summary>
	[Fact]
	public void SprintAndCaptainMakeAnArmyFasterAndItsBonusBigger()
	{
		Play(1, quiet: true);
		Off("Purple", "Green");
		var plain = Place("army", 0f, 0f);
		float slow = Until(() => !plain);
		Assert.Equal(15, Money);
		ZombieSaveGame.InstanceUpgrade.Sprint = 1;
		ZombieSaveGame.InstanceUpgrade.Captain = 1;
		var upgraded = Place("army", 0f, 0f);
		float fast = Until(() => !upgraded);
		Assert.Equal(15 + 17, Money);
		Assert.InRange(fast / slow, 0.64f, 0.69f);
	}

	// ---- red gun ----

	[Fact]
	public void RedFiresTowardThePointerAtItsRateWhileHeldAndAnEmptyClipReloads()
	{
		Play(1, quiet: true);
		Off("Purple", "Green");
		Aim(0f, 3f);
		Press();
		Wait(1f);
		Assert.Equal(("20", "16"), (Label("ClipSize"), Label("BulletsRemaining")));
		float aim = Mathf.Atan2(4f, 6.5f) * Mathf.Rad2Deg;
		Assert.Contains(Object.FindObjectsOfType<BulletView>(), b =>
		{
			var v = b.GetComponent<Rigidbody2D>().velocity;
			return Math.Abs(Mathf.Atan2(v.y, v.x) * Mathf.Rad2Deg - aim) < 0.5f;
		});

		Assert.InRange(1f + Until(() => Label("BulletsRemaining") == "0"), 5.7f, 6.3f);
		Assert.InRange(Until(() => Label("BulletsRemaining") == "20"), 1.45f, 1.6f);
		Wait(0.5f);
		Release();
		string left = Label("BulletsRemaining");
		Wait(2f);
		Assert.Equal(left, Label("BulletsRemaining"));
	}

	[Fact]
	public void RedsTrainingRaisesItsClipFireRateReloadAndDamageAsSaved()
	{
		var team = ZombieSaveGame.InstanceTeamInfo;
		team.RedClip = team.RedFireRate = team.RedReload = team.RedDamage = 2;
		Restart();
		Play(1, quiet: true);
		Off("Purple", "Green");
		Prefab<BulletView>("Bullet").CritChance = 0f;
		var gun = Find<GunPlayerView>().Gun;
		Assert.Equal(("24", "24"), (Label("ClipSize"), Label("BulletsRemaining")));
		Assert.Equal(270.75f, gun.FireRate, 3);
		Assert.Equal(1215f, gun.TimeReload, 3);
		var zombie = Place("zombie", 0f, -1f);
		Shoot(0f, -1f);
		Until(() => zombie.Enemy.Health < 30f);
		Assert.Equal(30f - 12.1f, zombie.Enemy.Health, 3);
	}

	// ---- purple ----

	[Theory]
	[InlineData(0, 30f, 1)]
	[InlineData(1, 0f, 2)]
	public void PurpleFiresByItselfAtWhatItsSensorMeetsAndItsSpecialBulletPiercesOneMore(int special, float behind, int kills)
	{
		ZombieSaveGame.InstanceTeamInfo.PurpleSpecial = special;
		ZombieSaveGame.InstanceTeamInfo.PurpleReload = 1;
		ZombieGameConfig.Instance().PurpleSpecialPercent = 100;
		Play(1, quiet: true);
		Off("Green");
		// One level of reload training cuts 10% once.
		Assert.Equal(1800f, Find<GunSniperView>().Gun.TimeReload, 3);
		Prefab<PurpleBulletView>("PurpleBullet").CritChance = 0f;
		var front = Place("zombie", 0f, 0.6f);
		var back = Place("zombie", 2.5f, 0.6f);
		Until(() => front.Enemy.Health < 30f, 2f);
		Wait(0.3f);
		// A hit that brings health to exactly 0 kills.
		Assert.Equal((0f, behind), (front.Enemy.Health, back.Enemy.Health));
		Assert.False(front);
		Assert.Equal((kills, 5 * kills), (Prizes.PrizesTrueAssassin, Money));
	}

	// ---- green ----

	[Fact]
	public void GreenFiresAHomingRocketAtAnEnemyInRangeWhoseBlastHurtsAllAroundIt()
	{
		Play(1, quiet: true);
		Off("Purple");
		Prefab<RPGBulletView>("RPGExplosion").CritChance = 0f;
		var a = Place("zombie", 1f, 0f);
		Wait(0.05f);
		var b = Place("zombie", a.transform.position.x, 1f);
		var away = Place("zombie_healer", 6f, 4f);
		Wait(0.05f);
		var rocket = Assert.Single(Object.FindObjectsOfType<RPGBulletDetectorView>());
		var from = rocket.transform.position;
		Wait(0.5f);
		Assert.True(rocket.transform.position.x > from.x + 1f);
		Until(() => !a && !b, 3f);
		Assert.Equal(50f, away.Enemy.Health);
		Assert.Equal((2, 10), (Prizes.PrizesRocky, Money));
	}

	[Fact]
	public void ARocketWhoseFirstTargetsAreGoneFliesOnToTheNextItSensed()
	{
		Play(1, quiet: true);
		Off("Red", "Purple");
		var a = Place("zombie", 1f, 0f);
		var b = Place("zombie", 1f, 1f);
		Wait(0.05f);
		var c = Place("zombie", 1f, -1f);
		Wait(0.03f);
		Object.Destroy(a.gameObject);
		Object.Destroy(b.gameObject);
		// The next rocket is 1.5 s away: this is the first one.
		Until(() => c.Enemy.Health < 30f, 1f);
	}

	[Theory]
	[InlineData(0, 100, 1)]
	[InlineData(1, 100, 2)]
	[InlineData(1, 0, 1)]
	public void ASecondRocketComesAtTheSpecialsChanceOnceTrained(int special, int percent, int rockets)
	{
		ZombieSaveGame.InstanceTeamInfo.GreenSpecial = special;
		ZombieGameConfig.Instance().GreenSpecialPercent = percent;
		Play(1, quiet: true);
		Off("Purple");
		Place("zombie", 1f, 0f);
		Wait(0.1f);
		Assert.Equal(rockets, Object.FindObjectsOfType<RPGBulletDetectorView>().Length);
	}

	// ---- bullets and enemies: damage, crit, mini-stun, death, the drop and the kill counts ----

	[Theory]
	[InlineData(0f, 20f)]
	[InlineData(100f, 5f)]
	public void AHitTakesTheBulletsDamageAndTwoAndAHalfTimesItOnACrit(float critChance, float health)
	{
		Play(1, quiet: true);
		Off("Purple", "Green");
		Prefab<BulletView>("Bullet").CritChance = critChance;
		var zombie = Place("zombie", 0f, -1f);
		Shoot(0f, -1f);
		Until(() => zombie.Enemy.Health < 30f);
		Wait(0.5f);
		Assert.Equal(health, zombie.Enemy.Health);
		Assert.Equal((1, EnemyIntention.CollisionRedBullet), (Prizes.PrizesBulletsHaveEyes, zombie.Enemy.EnemyIntention));
		Assert.Empty(Object.FindObjectsOfType<BulletView>());
	}

	[Fact]
	public void RedsSpecialStunsTheEnemyItHitsForHalfASecond()
	{
		ZombieSaveGame.InstanceTeamInfo.RedSpecial = 1;
		ZombieGameConfig.Instance().RedSpecialPercent = 100;
		Play(1, quiet: true);
		Off("Purple", "Green");
		var zombie = Place("zombie", 0f, -1f);
		Shoot(0f, -1f);
		Until(() => zombie.Enemy.Health < 30f);
		float x = zombie.transform.position.x;
		Wait(0.45f);
		Assert.Equal(x, zombie.transform.position.x);
		Wait(0.2f);
		Assert.True(zombie.transform.position.x < x);
	}

	[Fact]
	public void AKillPaysTheDropWithItsUpgradeAndCountsForTheBulletsColourAndTheWolf()
	{
		ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount = 1;
		Play(1, quiet: true);
		Off("Purple", "Green");
		var zombie = Place("zombie", 0f, -1f);
		var wolf = Place("zombie_wolf", 4f, -1f);
		Aim(0f, -1f);
		Press();
		Until(() => !zombie && !wolf);
		Release();
		Assert.Equal((26, 26, 0), (Money, ZombieGetterandSetter.MoneyDrop, ZombieGetterandSetter.NumbersEnemy));
		Assert.Equal((2, 1), (Prizes.PrizesZomHunter, Prizes.PrizesWolfHater));
		Assert.Contains("+8 Gold", Scenes.Show());
	}

	// ---- boss: its kill-all at its last move loses, its death wins ----

	[Fact]
	public void TheBossMovesRaisesStonesAndWavesAgainAndAgainAndAtItsLastMoveKillsAllAndTheLevelIsLost()
	{
		ZombieGameConfig.Instance().HealthPlayer = 100000;
		Play(Scenes.BossLevel, quiet: true);
		Off("Red", "Purple", "Green");
		var boss = Find<BossView>();
		var stones = new HashSet<TombStoneView>();
		var waves = new HashSet<GameObject>();
		float killAll = 0f;
		EnemyView[] doomed = null;
		Until(() =>
		{
			foreach (var t in Object.FindObjectsOfType<TombStoneView>()) stones.Add(t);
			foreach (var e in Enemies.Where(e => e.transform.parent && e.transform.parent.name.StartsWith("EnemyWave"))) waves.Add(e.transform.parent.gameObject);
			if (killAll == 0f && boss.KillAll.activeSelf) (killAll, doomed) = (Time.unscaledTime, Enemies);
			return Shown("LevelEndMenu");
		}, 60f);
		Assert.Equal(3, boss.Boss.NumbersMove);
		Assert.Equal(1f, boss.transform.position.x, 1);
		Assert.True(stones.Count >= 2 && waves.Count >= 2, $"{stones.Count} stones, {waves.Count} waves");
		Assert.InRange(Time.unscaledTime - killAll, 1.9f, 2.2f);
		Assert.NotEmpty(doomed);
		Assert.All(doomed, e => Assert.True(!e));
		Assert.Equal("gameover_failed", Find<PlaySystemLevelManagerView>().PassorNotPass.spriteName);
		Assert.Equal(0, PlayerPrefs.GetInt("Level"));
	}

	[Fact]
	public void BulletsAndGreenRocketsHurtTheBossAndItsDeathWinsTheLevelOnce()
	{
		Play(Scenes.BossLevel, quiet: true);
		Off("Purple");
		Prefab<BulletView>("Bullet").CritChance = 0f;
		Prefab<RPGBulletView>("RPGExplosion").CritChance = 0f;
		var boss = Find<BossView>();
		Shoot(7f, -1f);
		Until(() => boss.Boss.Health < 1000f);
		Assert.Equal(990f, boss.Boss.Health);
		// Green fires at a zombie, and the boss comes in the rocket's reach at its last stop (x 1). The zombie dies on the way:
		// the rocket turns to the point it aims at on the boss, 3 above its pivot, and blasts it there.
		var zombie = Place("zombie", -2f, 4f);
		Wait(0.05f);
		boss.transform.position = new Vector3(1f, 0f, 0f);
		var rocket = Assert.Single(Object.FindObjectsOfType<RPGBulletDetectorView>());
		Off("Green");
		Until(() => rocket.transform.position.y > 2.5f, 2f);
		zombie.ExecuteApplyDamage(100f);
		Until(() => boss.Boss.Health < 990f, 2f);
		int money = Money;
		boss.ExecuteApplyDamage(boss.Boss.Health - 15f);
		Aim(1f, -1f);
		Press();
		Until(() => boss.Boss.Health <= 1f, 3f);
		Release();
		Until(() => Shown("LevelEndMenu"), 3f);
		// Paid once: the dead boss's timers stand still behind the end screen.
		Wait(10f);
		Assert.Equal("gameover_complete", Find<PlaySystemLevelManagerView>().PassorNotPass.spriteName);
		Assert.Equal((20, money + 1050), (PlayerPrefs.GetInt("Level"), Money));
	}

	// ---- tomb stones ----

	/// <summary>A tomb stone raised where the boss would raise one; the boss itself taken off (its OnDestroy ends its skills).</summary>
	static TombStoneView Stone(float x, float y)
	{
		Object.Destroy(Find<BossView>().gameObject);
		return ((GameObject)Object.Instantiate(Engine.FindPrefab("TombStone"), new Vector3(x, y, 0f), Quaternion.identity)).GetComponent<TombStoneView>();
	}

	[Fact]
	public void ATombStoneRaisesItsBabiesOneACooldownOverItsLifetimeThenCrumbles()
	{
		Play(Scenes.BossLevel, quiet: true);
		Off("Red", "Purple", "Green");
		var stone = Stone(4f, 2f);
		float start = Time.unscaledTime;
		var babies = new Dictionary<EnemyView, (string, float)>();
		float life = Until(() =>
		{
			foreach (var e in Enemies.Where(e => !babies.ContainsKey(e))) babies[e] = (e.name, (float)Math.Round(Time.unscaledTime - start, 1));
			return !stone;
		}, 20f);
		Assert.InRange(life, 14.9f, 15.2f);
		Assert.Equal(new[] { 3.1f, 6.1f, 9.1f }.Select(t => ("z_baby_chua(Clone)", t)), babies.Values);
	}

	[Fact]
	public void RedBulletsBreakATombStoneAndABrokenStoneRaisesNoMore()
	{
		Play(Scenes.BossLevel, quiet: true);
		Off("Purple", "Green");
		Prefab<BulletView>("Bullet").CritChance = 0f;
		var stone = Stone(3f, -1f);
		Aim(3f, -1f);
		Press();
		Until(() => !stone, 2.9f);
		Release();
		Wait(5f);
		Assert.Empty(Enemies);
	}

	// ---- enemy heal ----

	[Fact]
	public void AHealerStopsEveryFewSecondsToHealTheEnemiesInItsAura()
	{
		Play(1, quiet: true);
		Off("Red", "Purple", "Green");
		var healer = Place("zombie_healer", 6f, 0f);
		Wait(4.9f);
		var near = Place("zombie", healer.transform.position.x + 0.5f, 1f);
		var away = Place("zombie", healer.transform.position.x + 0.5f, 4f);
		foreach (var e in new[] { near, away, healer }) e.ExecuteApplyDamage(15f);
		Until(() => healer.Enemy.SkillState, 1f);
		float x = healer.transform.position.x;
		Wait(0.2f);
		// Its aura is on its own body: it does not heal itself.
		Assert.Equal((25f, 15f, 35f), (near.Enemy.Health, away.Enemy.Health, healer.Enemy.Health));
		Wait(1.7f);
		Assert.Equal(x, healer.transform.position.x);
		Wait(0.3f);
		Assert.True(healer.transform.position.x < x);
	}

	// ---- first-army tutorial ----

	[Fact]
	public void TheFirstArmyPausesTheGameOnceForItsTutorialAndItsFlagIsSaved()
	{
		Play(Scenes.ArmyLevel);
		Off("Red", "Purple", "Green");
		Until(() => Enemies.Any(e => e.__id != 100 && e.transform.position.x < 1.5f), 10f);
		Assert.Equal((0, 1f), (PlayerPrefs.GetInt("TutorialArmy"), Time.timeScale));
		Until(() => Time.timeScale == 0f, 20f);
		Assert.Equal(1, PlayerPrefs.GetInt("TutorialArmy"));
		var army = Enemies.Single(e => e.__id == 100 && e.transform.position.x < 3.1f);
		Assert.True(Shown("TutorialArmy"));
		Assert.Equal("ArmyTutorial", army.GetComponent<SpriteRenderer>().sortingLayerName);
		Wait(2f);
		Assert.Equal(0f, Time.timeScale);

		Tap("ButtonCompleteTutorial", "OnClick");
		Wait(0.1f);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal("Default", army.GetComponent<SpriteRenderer>().sortingLayerName);
		Assert.Null(GameObject.Find("TutorialFirstArmy"));
		Assert.Null(GameObject.Find("TutorialArmyReport(Clone)"));

		PlayerPrefs.Save();
		Restart();
		Play(Scenes.ArmyLevel);
		Assert.Null(GameObject.Find("TutorialFirstArmy"));
	}
}
