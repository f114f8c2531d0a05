using System;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

/// <summary>
/// The skills in a running level: the bomb and the rocket dropped on the field (`drop` in the host), stop time
/// tapped, with their upgrades, cooldowns and prizes, and the skill hints; in the play scene as the host builds it. Every
/// test also checks that no exception was logged.
/// </summary>
public class SkillsTests : GameTest
{
	static ZombieSaveGame Upgrades => ZombieSaveGame.InstanceUpgrade;
	static ZombieSaveGame Prizes => ZombieSaveGame.InstancePrizes;

	/// <summary>
	/// Loads the level without its waves and the two soldiers that fire by themselves, stays on the intro that long (the game
	/// is paused 0.5 s in) and taps the talk through.
	/// </summary>
	static void Play(int level, float intro = 1f)
	{
		Load(Scenes.Level + level);
		Object.Destroy(Find<PlaySystemLevelManagerView>().Enemy);
		Wait(intro);
		Tap("ButtonCharacterTalk", "OnClick");
		Wait(0.5f);
		Tap("ButtonCharacterTalk", "OnClick");
		Wait(0.5f);
		Assert.Equal(1f, Time.timeScale);
		foreach (var soldier in new[] { "Purple", "Green" }) GameObject.Find(soldier).SetActive(false);
	}

	/// <summary>An enemy of that prefab put on the field, as the boss's waves are.</summary>
	static EnemyView Place(string name, float x, float y) =>
		((GameObject)Object.Instantiate(Engine.FindPrefab(name), new Vector3(x, y, 0f), Quaternion.identity)).GetComponent<EnemyView>();

	static string Drop(string button, float x, float y) => Program.Drop(button, x, y);

	static bool Ready(string button) => GameObject.Find(button).GetComponent<Collider2D>().enabled;

	static float Health(EnemyView e) => e.Enemy.Health;

	[Fact]
	public void ABombDroppedAmongEnemiesHitsAndStunsThoseInItsRadiusWithItsUpgradesAndItsButtonWaitsItsCooldown()
	{
		(Upgrades.BombDamage, Upgrades.BombAOE, Upgrades.BombMiniStun, Upgrades.BombCooldown) = (1, 1, 1, 1);
		Play(9);
		// Level 9's zombies have 150 hp. They walk left, away from a bomb on their own x: 0, 3 (in the radius 2 only
		// widened by half) and 4 units from it.
		var (near, edge, far) = (Place("zombie", 4f, 0f), Place("zombie", 4f, 3f), Place("zombie", 4f, -4f));
		Wait(0.1f);
		Assert.Equal("SkillBomb ExecuteCommand at 4 0", Drop("SkillBomb", 4f, 0f));
		Wait(0.2f);
		Assert.Equal((30f, 30f, 150f), (Health(near), Health(edge), Health(far)));
		Assert.Equal(1, Prizes.PrizesBomberMan);
		var x = (near.transform.position.x, edge.transform.position.x, far.transform.position.x);
		Wait(1.6f);
		Assert.Equal((x.Item1, x.Item2), (near.transform.position.x, edge.transform.position.x));
		Assert.True(far.transform.position.x < x.Item3);
		Wait(0.5f);
		Assert.True(near.transform.position.x < x.Item1 && edge.transform.position.x < x.Item2);

		// The button stays off for the cooldown cut by a fifth (8 s); a drop meanwhile places nothing.
		Assert.False(Ready("SkillBomb"));
		Assert.Equal("SkillBomb refuses the drag", Drop("SkillBomb", 0f, 0f));
		Wait(0.1f);
		Assert.Empty(Object.FindObjectsOfType<BombView>());
		Assert.Equal(1, Prizes.PrizesBomberMan);
		Wait(5.4f);
		Assert.False(Ready("SkillBomb"));
		Wait(0.3f);
		Assert.True(Ready("SkillBomb"));
	}

	[Fact]
	public void ARocketDroppedHitsTheStripAcrossTheLanesWithItsUpgradesAndItsButtonWaitsItsCooldown()
	{
		(Upgrades.RocketDamage, Upgrades.RocketAOE, Upgrades.RocketCooldown) = (1, 1, 1);
		// The four reach the base within the cooldown: it holds, so the level goes on.
		ZombieGameConfig.Instance().HealthPlayer = 1000;
		Play(9);
		// Its box is 3 wide and 10 high, half as much again with the AOE upgrade: a zombie 4.4 above it is hit, one 2.4 to
		// its left only with the upgrade, one 3.5 to its left not. They walk away from it.
		var (under, top, edge, far) = (Place("zombie", 4f, 0f), Place("zombie", 4f, 4.4f), Place("zombie", 1.6f, 0f), Place("zombie", 0.5f, -2f));
		Wait(0.1f);
		Assert.Equal("SkillRocket ExecuteCommand at 4 0", Drop("SkillRocket", 4f, 0f));
		Wait(0.2f);
		Assert.Equal((30f, 30f, 30f, 150f), (Health(under), Health(top), Health(edge), Health(far)));
		Assert.Equal(1, Prizes.PrizesDestroyer);

		// The button stays off for the cooldown cut by a fifth (12 s); a drop meanwhile places nothing.
		Assert.Equal("SkillRocket refuses the drag", Drop("SkillRocket", 4f, 0f));
		Wait(3.5f);
		Assert.Empty(Object.FindObjectsOfType<RocketView>());
		Assert.Equal(1, Prizes.PrizesDestroyer);
		Wait(8.1f);
		Assert.False(Ready("SkillRocket"));
		Wait(0.3f);
		Assert.True(Ready("SkillRocket"));
	}

	/// <summary>
	/// Without their upgrades the bomb and the rocket deal their base 100, reach only their base area, the bomb stuns
	/// nobody, and their buttons wait the scene's whole cooldown.
	/// </summary>
	[Theory]
	[InlineData("SkillBomb", 4f, 3f, 10f)]
	[InlineData("SkillRocket", 1.6f, 0f, 15f)]
	public void WithoutTheirUpgradesTheSkillsDealTheirBaseDamageInTheirBaseAreaAndCoolDownLonger(string button, float edgeX, float edgeY, float cooldown)
	{
		Play(9);
		var (hit, edge) = (Place("zombie", 4f, 0f), Place("zombie", edgeX, edgeY));
		Wait(0.1f);
		Drop(button, 4f, 0f);
		Wait(0.2f);
		var x = hit.transform.position.x;
		Assert.Equal((50f, 150f), (Health(hit), Health(edge)));
		Wait(0.5f);
		Assert.True(hit.transform.position.x < x);
		Wait(cooldown - 1f);
		Assert.False(Ready(button));
		Wait(0.5f);
		Assert.True(Ready(button));
	}

	[Fact]
	public void StopTimeStopsTheEnemiesAndTheBossForItsUpgradedDurationAndItsButtonWaitsItsUpgradedCooldown()
	{
		(Upgrades.StopTimeFirtDuration, Upgrades.StopTimeSecondDuration, Upgrades.StopTimeFirtCooldown, Upgrades.StopTimeSecondCooldown) = (1, 1, 1, 1);
		Play(Scenes.BossLevel);
		var boss = Find<BossView>();
		Wait(9f);
		var zombie = Place("zombie", 3f, 2f);
		Wait(0.5f);
		var x = (zombie.transform.position.x, boss.transform.position.x);
		Assert.True(x.Item2 < 7f);

		Tap("SkillTime", "OnClick");
		Assert.True(GameObject.Find("StopTime") != null);
		Wait(0.2f);
		Assert.Null(GameObject.Find("StopTime"));
		Assert.Equal(1, Prizes.PrizesTimeKeeper);
		x = (zombie.transform.position.x, boss.transform.position.x);
		Wait(4.6f);
		Assert.Equal(x, (zombie.transform.position.x, boss.transform.position.x));
		Wait(0.5f);
		Assert.True(zombie.transform.position.x < x.Item1 && boss.transform.position.x < x.Item2);

		// The cooldown, 20 s less 5 % and 5 % again (18.05 s), refuses a tap meanwhile.
		Tap("SkillTime", "OnClick");
		Wait(0.2f);
		Assert.Equal(1, Prizes.PrizesTimeKeeper);
		Wait(12.3f);
		Assert.False(Ready("SkillTime"));
		Wait(0.4f);
		Assert.True(Ready("SkillTime"));
	}

	/// <summary>Before the boss's first move there is no move to cut short: stop time stops it all the same.</summary>
	[Fact]
	public void StopTimeBeforeTheBosssFirstMoveStopsItWithoutCastingItsSkillsWhenItEnds()
	{
		Play(Scenes.BossLevel);
		Tap("SkillTime", "OnClick");
		Wait(5f);
		Assert.Equal(7f, Find<BossView>().transform.position.x);
		Assert.Empty(Object.FindObjectsOfType<TombStoneView>());
	}

	/// <summary>The second duration and cooldown upgrades count only on top of the first ones.</summary>
	[Theory]
	[InlineData(0, 0, 3f, 20f)]
	[InlineData(1, 0, 4f, 19f)]
	[InlineData(0, 1, 3f, 20f)]
	public void StopTimesDurationAndCooldownFollowItsUpgrades(int first, int second, float duration, float cooldown)
	{
		(Upgrades.StopTimeFirtDuration, Upgrades.StopTimeSecondDuration, Upgrades.StopTimeFirtCooldown, Upgrades.StopTimeSecondCooldown) = (first, second, first, second);
		Play(9);
		var zombie = Place("zombie", 3f, 0f);
		Wait(0.1f);
		Tap("SkillTime", "OnClick");
		Wait(0.1f);
		var x = zombie.transform.position.x;
		Wait(duration - 0.3f);
		Assert.Equal(x, zombie.transform.position.x);
		Wait(0.4f);
		Assert.True(zombie.transform.position.x < x);
		Wait(cooldown - duration - 0.4f);
		Assert.False(Ready("SkillTime"));
		Wait(0.4f);
		Assert.True(Ready("SkillTime"));
	}

	[Fact]
	public void ASkillHintPausesTheGameOnceAndIsSavedSoItDoesNotShowAgain()
	{
		// Its 5 s count game time: a long intro does not bring it up.
		Play(10, 6f);
		Wait(3.8f);
		Assert.DoesNotContain("screen HintSkillBomb: shown", Scenes.Show());
		Wait(0.4f);
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains("screen HintSkillBomb: shown", Scenes.Show());
		Assert.Equal(1, PlayerPrefs.GetInt("TutorialSkillBomb"));
		// While it is up, the pause button is off: the pause menu stays shut.
		Tap("ButtonPause", "OnClick");
		Wait(0.5f);
		Assert.DoesNotContain("screen PauseMenu: shown", Scenes.Show());

		Tap("ButtonCloseHint", "OnClick");
		Assert.Equal(1f, Time.timeScale);
		Assert.DoesNotContain("screen HintSkillBomb: shown", Scenes.Show());
		Tap("ButtonPause", "OnClick");
		Wait(0.5f);
		Assert.Contains("screen PauseMenu: shown", Scenes.Show());

		PlayerPrefs.Save();
		Restart();
		Play(10);
		Wait(5f);
		Assert.Equal(1f, Time.timeScale);
		Assert.DoesNotContain("HintSkillBomb", Scenes.Show());
	}
}
