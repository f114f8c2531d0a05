/*
 * Drives the menu scene the way a player would, by tapping buttons, and then checks the save data,
 * PlayerPrefs, label texts and screen states that result. The helpers depend on each other in
 * order: Open loads the menu and waits out its load, ToMap builds on Open with the Play tween to
 * the map, and Quit writes PlayerPrefs and restarts so that the next Open reads everything back
 * from save. Each test sets its save values before opening the menu, because the menu reads them
 * when it starts. Screens are checked through the text that Scenes.Show() returns, and platform
 * calls are checked through the host's Log.
 */
using System;
using System.IO;
using UnityEngine;
using UniRx;
using Xunit;

/// <summary>
/// The menu jobs, each through the menu scene as the host builds it, by taps on its buttons. Every test also
/// checks that the game logged no exception on the way.
/// </summary>
public class MenuTests : GameTest
{
	/// <summary>
	/// Save is looked up again on every access, so after a Restart it reaches whatever
	/// ZombieSaveGame.Instance returns at that point.
	/// </summary>
	static ZombieSaveGame Save => ZombieSaveGame.Instance;

	/// <summary>The player quits (PlayerPrefs are written) and starts the game again.</summary>
	static void Quit() { PlayerPrefs.Save(); Restart(); }

	/// <summary>Opens the menu and lets its load coroutine (2 s) end.</summary>
	static void Open() { Load(Scenes.Menu); Wait(2.5f); }

	/// <summary>Play, then the tween chain to the map and CheckSelectLevel's unlock.</summary>
	static void ToMap() { Open(); Click("ButtonPlay"); Wait(5f); }

	static void Click(string button) => Tap(button, "OnClick");
	static string Text(string label) => Find<UILabel>(label).text;
	/// <summary>
	/// Matches a substring of the Scenes.Show() dump, so the name must be the screen's full name as
	/// it appears in that text.
	/// </summary>
	static bool Shown(string screen) => Scenes.Show().Contains($"screen {screen}: shown");
	/// <summary>
	/// A button counts as enabled by its BoxCollider2D alone; its sprite is checked separately
	/// where it matters.
	/// </summary>
	static bool Enabled(string button) => Find<BoxCollider2D>(button).enabled;
	/// <summary>
	/// Gives a local-time tick count, the form in which the gift tests write SaveTime and
	/// SaveTimeDay as strings; HoursAgo(48), for example, is two days before now.
	/// </summary>
	static long HoursAgo(int hours) => DateTime.Now.AddHours(-hours).Ticks;

	[Fact]
	public void StartUpShowsTheSavedMoneyAndAddsTheTutorialOnFirstRunOnly()
	{
		// Set before Open, because the labels are filled from save when the menu starts.
		Save.Money = 1234;
		Save.Diamonds = 7;
		Open();
		Assert.Equal("1234", Text("LabelMoney"));
		Assert.Equal("7", Text("MapLabelDiamonds"));
		Assert.True(ZombieGetterandSetter.StartGame);
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<TutorialView>());

		// With this flag saved and the game restarted, the second start counts as a later run, so
		// no TutorialView is created.
		PlayerPrefs.SetInt("StartFirstGame", 1);
		Quit();
		Open();
		Assert.Null(UnityEngine.Object.FindObjectOfType<TutorialView>());
	}

	[Fact]
	public void PlayGoesToTheMapWithLevelsUnlockedFromSaveAndMenuGoesBack()
	{
		// With Level 2 and LevelRange1 3 saved, the asserts expect ButtonLevel_3 and ButtonLevel_4
		// open, ButtonLevel_5 closed, and the first diamonds range drawn as active.
		PlayerPrefs.SetInt("Level", 2);
		PlayerPrefs.SetInt("LevelRange1", 3);
		ToMap();
		Assert.True(Shown("MapScreen") && !Shown("StartScreen"));
		Assert.True(Enabled("ButtonLevel_3") && Enabled("ButtonLevel_4") && !Enabled("ButtonLevel_5"));
		Assert.Equal("map1", Find<UISprite>("ButtonLevel_3").spriteName);
		Assert.Equal("map_diamonds_active", Find<MainMenuView>().DiamondsRange[0].GetComponentsInChildren<UISprite>()[2].spriteName);

		Click("ButtonMenu");
		Wait(5f);
		Assert.True(Shown("StartScreen") && !Shown("MapScreen"));
	}

	[Fact]
	public void QuitSettingsAndAboutPanelsOpenAndClose()
	{
		Open();
		Click("ButtonQuit");
		Assert.True(Shown("QuitScreen"));
		// These clicks follow one another with no wait; the single Wait(1f) below lets all the
		// resulting panel tweens finish before the screens are checked.
		Click("ButtonYes");
		Click("ButtonNo");
		Click("ButtonSetting");
		Click("ButtonAbout");
		Wait(1f);
		Assert.True(!Shown("QuitScreen") && Shown("SettingScreen") && Shown("AboutScreen"));
		Click("ButtonUnSetting");
		Click("ButtonUnAbout");
		Click("ButtonMoreGame");
		Wait(1f);
		Assert.True(!Shown("SettingScreen") && !Shown("AboutScreen"));
		// The host records platform calls as log lines, so OpenURL and Quit are checked as text
		// rather than by the game actually leaving.
		Assert.Contains("Application.OpenURL market://search?q=pub:Sample+Studio", Log.ToString());
		Assert.Contains("Application.Quit", Log.ToString());
	}

	/// <summary>A volume below full, set again from its save at start, does not undo the saved mute.</summary>
	[Fact]
	public void VolumeAndMuteAreSavedAndReadBackOnTheNextStart()
	{
		Open();
		// First start, no volume saved yet: full volume, and the music button turns it off and on again.
		Assert.Equal("Play_music", Find<UISprite>("ButtonMusic").spriteName);
		Click("ButtonMusic");
		Click("ButtonMusic");
		Assert.Equal(1f, AudioController.GetCategoryVolume("Music"));
		Tap("MusicSlider", "set_value", "0.4");
		Tap("SoundSlider", "set_value", "0.6");
		// Muting drops the Sound category to 0 but leaves the slider at 0.6, which is the volume
		// the unmute on the next start brings back.
		Click("ButtonMuteSound");
		Assert.Equal(0.4f, AudioController.GetCategoryVolume("Music"));
		Assert.Equal(0f, AudioController.GetCategoryVolume("Sound"));
		// The music is switched off here, yet after the restart it comes back at 0.4; only its
		// slider value is read back from save.
		Click("ButtonMusic");
		Assert.Equal(0f, AudioController.GetCategoryVolume("Music"));
		Assert.Equal("Play_music1", Find<UISprite>("ButtonMusic").spriteName);

		Quit();
		Open();
		Assert.Equal((0.4f, 0.6f), (Find<UISlider>("MusicSlider").value, Find<UISlider>("SoundSlider").value));
		Assert.Equal(0.4f, AudioController.GetCategoryVolume("Music"));
		// While sound is muted the saved MuteSound flag reads 0, and after the unmute click it
		// reads 1.
		Assert.Equal((0f, 0), (AudioController.GetCategoryVolume("Sound"), PlayerPrefs.GetInt("MuteSound")));
		Click("ButtonMuteSound");
		Assert.Equal((0.6f, 1), (AudioController.GetCategoryVolume("Sound"), PlayerPrefs.GetInt("MuteSound")));
	}

	[Fact]
	public void GiftsPayOnceWhenDueAndTheSeventhDayStartsANewWeek()
	{
		// The hourly gift is 2 h old and the daily gift 48 h old, so both are due; with NumbersDay
		// 6 saved, the day gift on offer is day 7.
		PlayerPrefs.SetString("SaveTime", HoursAgo(2).ToString());
		PlayerPrefs.SetString("SaveTimeDay", HoursAgo(48).ToString());
		PlayerPrefs.SetInt("NumbersDay", 6);
		ToMap();
		// Each gift is clicked twice, and the money check after each pair shows that only the
		// first click of a pair paid.
		Click("ButtonGiftHourly");
		Click("ButtonGiftHourly");
		Assert.Equal(ZombieGameConfig.Instance().MoneyBonusDailyGiftTime, Save.Money);
		Assert.Equal("button_ok", Text("LabelGiftDay7"));
		Click("ButtonGiftDay7");
		Click("ButtonGiftDay7");
		Assert.Equal(ZombieGameConfig.Instance().MoneyBonusDailyGiftTime + ZombieGameConfig.Instance().MoneyBonusDailyGiftDay_7, Save.Money);

		// The day time is set back again so that, after the restart, a new day gift is due; past
		// day 7 the asserts expect day 1 open and day 2 closed.
		PlayerPrefs.SetString("SaveTimeDay", HoursAgo(48).ToString());
		Quit();
		ToMap();
		Assert.Equal("button_ok", Text("LabelGiftDay1"));
		Assert.True(Enabled("ButtonGiftDay1") && !Enabled("ButtonGiftDay2"));
	}

	[Fact]
	public void GiftNotYetDueIsRefused()
	{
		ToMap();
		Click("ButtonGiftHourly");
		Click("ButtonGiftDay1");
		Assert.Equal(0, Save.Money);
		// On a fresh save nothing is due yet; the prefix allows for the few seconds ToMap spends
		// after the hourly timer starts.
		Assert.StartsWith("00:59:5", Text("GiftHourlyCountdown"));
	}

	[Fact]
	public void AnOpenLevelShowsItsPopupAndStartsThroughGoToPlayScene()
	{
		PlayerPrefs.SetInt("Level", 1);
		ToMap();
		string scene = null;
		var menu = Find<MainMenuView>().MainMenu;
		// The scene name is captured from the command's Parameter when it executes, so no play
		// scene has to be loaded.
		menu.GoToPlayScene.Subscribe(_ => scene = (string)menu.GoToPlayScene.Parameter);
		Click("ButtonLevel_2");
		Wait(1f);
		Assert.True(Shown("LevelPopup"));
		Assert.Equal("stage 2", Text("NumberStage"));
		Assert.Equal("zombie_description_2", Text("ZombieInfo"));

		Click("ButtonStartLevel");
		// The command is expected to run within 0.55 s of the start tap.
		Engine.Run(0.55f);
		Assert.Equal("PlaySceneManagerLevel2", scene);
		Assert.Equal(1, PlayerPrefs.GetInt("StartFirstGame"));
	}

	[Fact]
	public void ALockedLevelShowsTheLockedPopupAndNoSceneLoadsFromIt()
	{
		ToMap();
		// Tap calls the handlers directly, so these clicks run even on buttons whose colliders are
		// off, as ButtonLevel_3's is.
		Click("ButtonLevel_2");
		Click("ButtonLevel_3");
		Wait(1f);
		Assert.True(Shown("LockedLevelPopup") && !Shown("LevelPopup"));
		Assert.False(Enabled("ButtonLevel_3"));

		// The start button is reached anyway: the scene with no name is not loaded, and the menu goes on.
		Click("ButtonStartLevel");
		Wait(3f);
		// The empty scene name only produces a logged load failure; LoadedScene stays on the menu.
		Assert.Contains("Scene '' couldn't be loaded", Log.ToString());
		Assert.Equal(Scenes.Menu, Engine.LoadedScene);
		Assert.NotNull(Find<MainMenuView>());
	}

	[Fact]
	public void TrainingSpendsCoinsRaisesTheStatAndStopsAtTheMaximum()
	{
		Save.Money = 1000;
		ZombieSaveGame.InstanceTeamInfo.RedClip = 5;
		ToMap();
		Click("ButtonTeamInfo");
		Click("ButtonCharacterRed");
		Click("ButtonDamage");
		// The first damage level costs 200 and the next 400, so one train takes 1000 to 800.
		Assert.Equal("200", Text("LabelPrice"));
		Click("ButtonTrain");
		Assert.Equal(800, Save.Money);
		Assert.Equal(1f, ZombieSaveGame.InstanceTeamInfo.RedDamage);
		Assert.Equal("400", Text("LabelPrice"));
		Assert.Equal("800", Text("MapLabelMoney"));

		Click("ButtonCharacterPurple");
		Click("ButtonClip");
		Assert.Equal("button_max", Text("LabelTrain"));
		Click("ButtonTrain");
		Assert.Equal(800, Save.Money);
		// The purple tap leaves the state RedCharacter, so the Clip page belongs to Red, whose
		// saved RedClip of 5 the label reports as the maximum; training there takes nothing.
		Assert.IsType<RedCharacter>(Find<TeamInfoView>().TeamInfo.TeamInfoState);

		Click("ButtonTeamInfoClose");
		// Closing team info hides its first character animation, and opening it again shows it.
		Assert.False(Find<TeamInfoView>().CharacterAnimation[0].activeInHierarchy);
		Click("ButtonTeamInfo");
		Assert.True(Find<TeamInfoView>().CharacterAnimation[0].activeInHierarchy);
	}

	[Fact]
	public void TrainingWithTooFewCoinsShowsNotEnoughAndChangesNothing()
	{
		// 100 is below the 200 price of Red's first damage level.
		Save.Money = 100;
		ToMap();
		Click("ButtonTeamInfo");
		Click("ButtonCharacterRed");
		Click("ButtonDamage");
		Click("ButtonTrain");
		Wait(1f);
		Assert.True(Shown("NotEnoughPopup"));
		Assert.Equal(100, Save.Money);
		Assert.Equal(0f, ZombieSaveGame.InstanceTeamInfo.RedDamage);
	}

	[Fact]
	public void BuyingAnUpgradeSpendsDiamondsAndSelectsTheNextOfItsChain()
	{
		Save.Diamonds = 10;
		ToMap();
		Click("ButtonUpgrade");
		Click("ButtonPlayMoneyDropAmount");
		Wait(0.2f);
		Click("ButtonAcceptUprade");
		// The first item costs 2 diamonds (10 to 8); buying it moves the selection to
		// PlayStateReward, whose price is 4.
		Assert.Equal(8, Save.Diamonds);
		Assert.Equal(1, ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount);
		Assert.Equal(0, ZombieSaveGame.InstanceUpgrade.PlayStateReward);
		Assert.Equal(UpgradeIntention.PlayStateReward, ((UpgradeViewModel)Find<UpgradeView>().ViewModelObject).UpgradeIntention);
		Assert.Equal("4", Text("UpgradePrice"));
		Assert.Equal("8", Text("MapLabelDiamonds"));

		Click("ButtonBombDamage");
		Wait(0.2f);
		Click("ButtonAcceptUprade");
		Wait(1f);
		Assert.True(Shown("UpgradeOrderPopup"));
		Assert.Equal(8, Save.Diamonds);
		// BombDamage is not reachable in the chain yet, so accepting it shows the order popup and
		// spends nothing.
		Assert.Equal(0, ZombieSaveGame.InstanceUpgrade.BombDamage);
	}

	[Fact]
	public void AnUpgradeWithTooFewDiamondsIsRefused()
	{
		Save.Diamonds = 1;
		ToMap();
		Click("ButtonUpgrade");
		Click("ButtonPlayMoneyDropAmount");
		Wait(0.2f);
		Click("ButtonAcceptUprade");
		Wait(1f);
		Assert.True(Shown("NotEnoughPopup"));
		Assert.Equal(1, Save.Diamonds);
		Assert.Equal(0, ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount);

		// From the first item, the crit item's button selects that item.
		Click("ButtonPlayIncreaseCritChange");
		Assert.Equal(("6", "upgrade_info_PlayIncreaseCritChange"), (Text("UpgradePrice"), Text("LabelInfo")));

		// A locked item chosen while too dear stays locked once the diamonds are there.
		Click("ButtonBombDamage");
		Wait(0.2f);
		// The diamonds are raised directly in save, between the selection and the accept.
		Save.Diamonds = 10;
		Click("ButtonAcceptUprade");
		Wait(1f);
		Assert.True(Shown("UpgradeOrderPopup"));
		Assert.Equal((10, 0), (Save.Diamonds, ZombieSaveGame.InstanceUpgrade.BombDamage));
	}

	[Fact]
	public void APrizeAtItsThresholdPaysOnceAndShowsClaimed()
	{
		// 100 meets the ZomHunter threshold; a claim pays 500 coins and 1 diamond, then leaves the
		// counter below zero, and the label reads claimed.
		ZombieSaveGame.InstancePrizes.PrizesZomHunter = 100;
		ToMap();
		Click("ButtonPrizes");
		Assert.Equal("button_claim", Text("LabelButton[0]"));
		Assert.Equal("button_not_claim", Text("LabelButton[1]"));
		Click("ButtonClaimZomHunter");
		Click("ButtonClaimZomHunter");
		Assert.Equal((500, 1), (Save.Money, Save.Diamonds));
		Assert.True(ZombieSaveGame.InstancePrizes.PrizesZomHunter < 0);
		Assert.Equal("button_claimed", Text("LabelButton[0]"));
	}

	[Fact]
	public void TheZombieBookShowsTheChosenZombie()
	{
		ToMap();
		Click("ButtonZombie");
		Wait(1f);
		Assert.True(Shown("ZombieScreen"));
		Assert.Equal("book_zombie_name_1", Text("LabelNameShowing"));
		Tap("ZombieBook", "ChooseZombie2");
		Assert.Equal(("book_zombie_name_2", "250"), (Text("LabelNameShowing"), Text("LabelHealth")));
		Tap("ZombieBook", "ChooseBoss");
		Assert.Equal("?????", Text("LabelHealth"));
	}

	[Fact]
	public void TheTeamInfoTutorialComesOnceHoweverOftenTheMapWasOpened()
	{
		Save.Money = 100;
		ToMap();
		Click("ButtonMenu");
		Wait(5f);
		Click("ButtonPlay");
		Wait(5f);
		Save.Money = 300;
		// The map was opened twice, yet exactly one TutorialTeamInfoView exists.
		Assert.Single(UnityEngine.Object.FindObjectsOfType<TutorialTeamInfoView>());

		// Team info tapped before the tutorial's 2 s highlight: its step is over and stays so.
		Wait(0.1f);
		Click("ButtonTeamInfo");
		Wait(2.5f);
		// Depth 1 is the team info button's depth once its step is over; 3000 is the depth the
		// asserts expect on the red character button.
		Assert.Equal((1, 3000), (Find<UIPanel>("ButtonTeamInfo").depth, Find<UIPanel>("ButtonCharacterRed").depth));
	}

	[Fact]
	public void TutorialsRunOnceEach()
	{
		Save.Money = 300;
		Save.Diamonds = 2;
		ToMap();
		// The tutorial raises ButtonLevel_1 to 3000, and the popup it opens sits above it at 4000.
		Assert.Equal(3000, Find<UIPanel>("ButtonLevel_1").depth);
		Click("ButtonLevel_1");
		Assert.Equal(4000, Find<UIPanel>("LevelPopup").depth);
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<TutorialTeamInfoView>());
		Assert.Null(UnityEngine.Object.FindObjectOfType<TutorialUpgradeView>());
		Click("ButtonTeamInfoClose");
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<TutorialUpgradeView>());
		// Both tutorial flags are already saved as 1, and that is why neither tutorial comes back
		// after the restart below.
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("TeamInfoTrainFirst"), PlayerPrefs.GetInt("UpgradeFirst")));
		// Upgrade tapped before the tutorial's 3 s highlight: its step is over and stays so.
		Wait(0.5f);
		Click("ButtonUpgrade");
		Wait(3.5f);
		Assert.Equal((1, 3000), (Find<UIPanel>("ButtonUpgrade").depth, Find<UIPanel>("ButtonBombAOE").depth));

		Quit();
		ToMap();
		Assert.Null(UnityEngine.Object.FindObjectOfType<TutorialTeamInfoView>());
		Assert.Null(UnityEngine.Object.FindObjectOfType<TutorialUpgradeView>());
	}

	[Fact]
	public void ResetDataDeletesTheSavedProgress()
	{
		Save.Money = 500;
		PlayerPrefs.SetInt("Level", 3);
		Open();
		Click("ButtonResetData");
		// Money and Level are read only after the restart, so the asserts check what the reset
		// left in saved storage.
		Quit();
		Assert.Equal(0, Save.Money);
		Assert.Equal(0, PlayerPrefs.GetInt("Level"));
	}
}
