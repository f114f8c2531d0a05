using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

/// <summary>
/// A level from its start to its end: the intro, win and its rewards, lose, pause, restart, retreat, back to menu,
/// the labels; by taps on the play scene's buttons as the host builds it. Every test also checks that no exception was logged.
/// </summary>
public class PlayFlowTests : GameTest
{
	static PlaySystemLevelManagerView LevelManager => Find<PlaySystemLevelManagerView>();
	static PlayerView Player => Find<PlayerView>();
	static int Money => ZombieSaveGame.Instance.Money;
	static int Diamonds => ZombieSaveGame.Instance.Diamonds;
	static bool Shown(string screen) => Scenes.Show().Contains($"screen {screen}: shown");
	static string Label(string name) => Find<UILabel>(name).text;
	static void Click(string button) => Tap(button, "OnClick");

	/// <summary>As the player does: the menu, Play, the level's button on the map, Start; the play scene's intro is on.</summary>
	static void FromMenu(int level)
	{
		Load(Scenes.Menu);
		Wait(2.5f);
		Click("ButtonPlay");
		Wait(5f);
		Click("ButtonLevel_" + level);
		Wait(1f);
		Click("ButtonStartLevel");
		Wait(2f);
		Assert.Equal(Scenes.Level + level, Engine.LoadedScene);
	}

	/// <summary>Taps the characters' talk through: the intro paused the game 0.5 s in, the third character resumes it.</summary>
	static void TalkThrough()
	{
		Assert.Equal(0f, Time.timeScale);
		Click("ButtonCharacterTalk");
		Wait(0.5f);
		Assert.Equal(0f, Time.timeScale);
		Click("ButtonCharacterTalk");
		Wait(0.5f);
		Assert.Equal(1f, Time.timeScale);
	}

	/// <summary>Loads the level's scene straight and taps the talk through.</summary>
	static void Play(int level)
	{
		Load(Scenes.Level + level);
		Wait(1f);
		TalkThrough();
	}

	/// <summary>
	/// Ends the level won, by the level manager's PassLevel command (the boss's way), after the base took that damage. A replay
	/// starts it again from the end screen, as the player does.
	/// </summary>
	static void Win(int level, float damage = 0f, bool replay = false)
	{
		if (replay)
		{
			Click("ButtonReplay");
			Wait(1f);
			TalkThrough();
		}
		else Play(level);
		if (damage > 0f) Player.ExecuteApplyDamage(damage);
		LevelManager.ExecutePassLevel();
		Wait(0.5f);
	}

	[Fact]
	public void ALevelStartsFromTheMenuAndWaitsPausedUntilTheTalkIsTappedThrough()
	{
		FromMenu(1);
		var scene = Find<PlaySceneManager>();
		Assert.True(Shown("ButtonCharacterTalk"));
		Wait(2f);
		Assert.Equal(0f, Time.timeScale);

		TalkThrough();
		Wait(3.5f);
		Assert.False(Shown("ButtonCharacterTalk"));
		Assert.True(Shown("InfomationGame"));
		Assert.Equal(100f, Player.Player.Health);
		// The soldiers that fire by themselves are taken off, so the first enemy lives to be looked at.
		foreach (var soldier in new[] { "Purple", "Green" }) GameObject.Find(soldier).SetActive(false);
		for (int i = 0; i < 100 && Object.FindObjectsOfType<EnemyView>().Length == 0; i++) Wait(0.1f);
		// An enemy goes into the container in its Start, the frame after it spawned.
		Wait(0.1f);
		Assert.NotEmpty(Object.FindObjectsOfType<EnemyView>());
		Assert.All(Object.FindObjectsOfType<EnemyView>(), e => Assert.Same(scene.EnemyContainer.transform, e.transform.parent));

		// Talk tapped through before the intro's 500 ms pause comes: the game runs on.
		Load(Scenes.Level + 1);
		Click("ButtonCharacterTalk");
		Click("ButtonCharacterTalk");
		Wait(1f);
		Assert.Equal(1f, Time.timeScale);
	}

	[Theory]
	[InlineData(0, 100f)]
	[InlineData(1, 120f)]
	public void BaseHealthIsTheConfigsRaisedByTheBaseHpUpgrade(int bought, float health)
	{
		ZombieSaveGame.InstanceUpgrade.PlayInCreaseBaseHP = bought;
		Play(1);
		Assert.Equal(health, Player.Player.Health);
		Assert.Equal(health.ToString(), Label("InitHealth"));
	}

	[Fact]
	public void WhenTheLevelTimeIsUpAndNoEnemyLeftTheLevelIsWonPaidOnceAndTheNextOneOpens()
	{
		FromMenu(1);
		TalkThrough();
		Wait(16f);
		Assert.False(Shown("LevelEndMenu"));
		for (int s = 0; s < 20 && !Shown("LevelEndMenu"); s++) Wait(1f);

		Assert.Equal("gameover_complete", LevelManager.PassorNotPass.spriteName);
		Assert.Equal("100", Label("LBReward"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level"));
		Assert.Equal(Diamonds, PlayerPrefs.GetInt("LevelRange1"));
		Assert.True(Diamonds >= 1);
		Assert.Equal(0f, Time.timeScale);
		int money = Money;
		Wait(3f);
		Assert.Equal(money, Money);

		Click("ButtonEndBackToMenu");
		Wait(6f);
		Assert.True(Shown("MapScreen"));
		Assert.Equal(("map1", "map_lock"), (Find<UISprite>("ButtonLevel_2").spriteName, Find<UISprite>("ButtonLevel_3").spriteName));
	}

	[Fact]
	public void TheRewardIsTheBonusWithItsUpgradeTheFirstTimeAndHalfOnAReplay()
	{
		ZombieSaveGame.InstanceUpgrade.PlayStateReward = 2;
		Win(3);
		int money = Money;
		Assert.Equal("280", Label("LBReward"));
		Assert.Equal(3, PlayerPrefs.GetInt("Level"));

		Win(3, replay: true);
		Assert.Equal("100", Label("LBReward"));
		Assert.Equal(money + 100, Money);
		Assert.Equal(3, PlayerPrefs.GetInt("Level"));
	}

	[Fact]
	public void DiamondsGoByHealthLeftAndOnlyWhatBeatsTheLevelsBestIsAdded()
	{
		foreach (var (damage, diamonds, shown) in new[] { (95f, 1, 1), (50f, 2, 2), (0f, 3, 3), (50f, 3, 2) })
		{
			Win(2, damage, replay: damage != 95f);
			Assert.Equal(diamonds, Diamonds);
			Assert.Equal(diamonds, PlayerPrefs.GetInt("LevelRange2"));
			for (int i = 0; i < 3; i++) Assert.Equal(i < shown, Shown($"Diamonds[{i}]"));
		}
	}

	[Fact]
	public void WhenTheEnemiesBreakTheBaseTheLevelIsLost()
	{
		ZombieGameConfig.Instance().HealthPlayer = 25;
		Play(19);
		for (int s = 0; s < 40 && Player.Player.Health > 0; s++) Wait(1f);
		Wait(0.5f);

		Assert.Equal("0", Label("RemainingHealth"));
		Assert.True(Shown("LevelEndMenu"));
		Assert.Equal("gameover_failed", LevelManager.PassorNotPass.spriteName);
		Assert.Equal("0", Label("LBReward"));
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal((0, 0, 0), (PlayerPrefs.GetInt("Level"), PlayerPrefs.GetInt("LevelRange19"), Diamonds));
	}

	[Fact]
	public void ALostLevelPaysNothingNowNorWhenItsTimeRunsOut()
	{
		Play(1);
		int money = Money;
		Player.ExecuteApplyDamage(100f);
		Wait(30f);

		Assert.Equal("gameover_failed", LevelManager.PassorNotPass.spriteName);
		Assert.Equal((money, 0, 0), (Money, Diamonds, PlayerPrefs.GetInt("Level")));
	}

	/// <summary>While paused no enemy moves or spawns and the level's clock (its slider) stands; all go on after Resume.</summary>
	[Fact]
	public void PauseFreezesTheFieldAndTheLevelsClockUntilResumed()
	{
		Play(1);
		// Nobody fires, so the enemies stay on the field.
		foreach (var soldier in new[] { "Purple", "Green" }) GameObject.Find(soldier).SetActive(false);
		Wait(2f);
		Click("ButtonPause");
		Wait(0.5f);
		var enemies = Object.FindObjectsOfType<EnemyView>().Select(e => (e.transform, e.transform.position.x)).ToArray();
		float slider = LevelManager.SliderTime.value;
		Assert.NotEmpty(enemies);
		Wait(10f);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Shown("PauseMenu"));
		Assert.Equal(enemies.Select(e => e.transform), Object.FindObjectsOfType<EnemyView>().Select(e => e.transform));
		Assert.All(enemies, e => Assert.Equal(e.x, e.transform.position.x));
		Assert.Equal(slider, LevelManager.SliderTime.value);

		Click("ButtonResume");
		Wait(0.5f);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Shown("PauseMenu"));
		Assert.Contains(enemies, e => e.transform.position.x < e.x);
		Wait(4.5f);
		Assert.Contains(Object.FindObjectsOfType<EnemyView>(), e => !enemies.Any(p => p.transform == e.transform));
		Assert.True(LevelManager.SliderTime.value > slider);
	}

	[Fact]
	public void RestartPlaysTheSameLevelAfreshAndRetreatTheFirst()
	{
		Play(4);
		Player.ExecuteApplyDamage(30f);
		Wait(3f);
		Click("ButtonPause");
		Click("ButtonRestart");
		Wait(0.1f);
		Assert.Equal(Scenes.Level + 4, Engine.LoadedScene);
		Assert.Equal((100f, 0), (Player.Player.Health, ZombieGetterandSetter.NumbersEnemy));
		Assert.True(Shown("ButtonCharacterTalk"));
		Assert.False(Shown("PauseMenu"));
		Wait(1f);
		TalkThrough();
		for (int i = 0; i < 30 && Object.FindObjectsOfType<EnemyView>().Length == 0; i++) Wait(0.1f);
		Assert.NotEmpty(Object.FindObjectsOfType<EnemyView>());

		Click("ButtonPause");
		Click("ButtonRetreat");
		Wait(0.1f);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(Scenes.Level + 1, Engine.LoadedScene);
		Assert.Equal(1, LevelManager._Level);
	}

	[Fact]
	public void BackToMenuFromThePauseMenuOpensTheMapWithTimeRunning()
	{
		FromMenu(1);
		TalkThrough();
		Click("ButtonPause");
		Click("ButtonBackToMenu");
		Wait(6f);
		Assert.Equal(Scenes.Menu, Engine.LoadedScene);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Shown("MapScreen") && !Shown("StartScreen"));
	}

	[Fact]
	public void MoneyAndDiamondsLabelsShowTheSavedAmountsAndFollowThem()
	{
		ZombieSaveGame.Instance.Money = 500;
		ZombieSaveGame.Instance.Diamonds = 7;
		Restart();

		Play(1);
		Assert.Equal(("500", "7"), (Label("LabelMoney"), Label("LabelDiamonds")));
		for (int s = 0; s < 10 && Money == 500; s++) Wait(1f);
		Assert.NotEqual(500, Money);
		Assert.Equal(Money.ToString(), Label("LabelMoney"));

		LevelManager.ExecutePassLevel();
		Assert.True(Diamonds > 7);
		Assert.Equal((Money.ToString(), Diamonds.ToString()), (Label("LabelMoney"), Label("LabelDiamonds")));
	}
}
