using System;
using I2.Loc;
using UnityEngine;
using UniRx;
using Solvirel.AU;

public partial class MainMenuView : MainMenuViewViewBase
{
	#region Change scene
	public GameObject Tutorial;

	public TweenPosition TweenPositionLoadingUp;
	public TweenPosition TweenPositionLoadingDown;
	public BoxCollider2D backgroundCollider;
	public GameObject QuitScreen;
	public GameObject StartScreen;
	public GameObject MapScreen;
	public TweenPosition SettingScreen;
	public TweenPosition AboutScreen;
	public TweenPosition TweenPositionAboutLabel;
	public BoxCollider2D[] ButtonBoxCollider;
	public UISprite[] ButtonSprite;
	public UILabel[] ButtonNumberLevel;
	public TweenColor[] TweenColorSelectLevel;
	public GameObject[] DiamondsRange;
	public UILabel LabelMoney;
	public UILabel LabelDiamonds;
	public TweenPosition[] MapTweenPosition;
	public TweenPosition[] FirtScreenTweenPosition;
	public TweenAlpha TweenAlphaPopup;
	public TweenPosition TweenPositionPopup;
	public TweenAlpha TweenAlphaBackground;

	// Daily money and Day bonus money
	int bonusDay;
	public UILabel LabelCoundownDailyGiftTime;
	public UILabel LableCoundownDailyGiftDay;

	public BoxCollider2D ButtonCollider;
	public UISprite ButtonBackground;
	public UISprite ButtonDailyGiftDayBackground;
	public GameObject UIRoot;
	public GameObject EffectDailyMoney;

	public GameObject DailyGiftTimeNotification;
	public GameObject DailyGiftDayNotification;

	public GameObject TeamInfoTutorial;
	public GameObject UpgradeTutorial;
	public BoxCollider2D ColliderPopupLevel;

	public BoxCollider2D[] BoxColliderButtonDailyGift = new BoxCollider2D[7];
	public UISprite[] SpriteButtonDailyGift = new UISprite[7];
	public UILabel[] LabelButtonDailyGift = new UILabel[7];
	private int[] bonusDayInit = new int[7];

	float tweenPositionMapDelay;
	int lastMoney;
	int lastDiamonds;
	bool teamInfoTutorialShown;

	#endregion

	public override void Awake()
	{
		base.Awake();

		// Absent key reads as 0, so the tutorial prefab is added on every launch until LoadLevel
		// stores StartFirstGame = 1.
		if (PlayerPrefs.GetInt("StartFirstGame", 0) == 0)
		{
			NGUITools.AddChild(UIRoot, Tutorial);
		}
    }

    /// <summary>
    /// When player click play.
    /// Start Loading first then come to Map Screen
    /// </summary>
    public void StartLoadingMap()
	{
		// Start Loading Image
		TweenPositionLoadingUp.PlayReverse();
		TweenPositionLoadingDown.PlayReverse();
		// Only the up tween carries the callback; both tweens are started together, so one finish
		// event is enough to move on.
		TweenPositionLoadingUp.SetOnFinished(CompleteLoadingMap);
		
	}
	/// <summary>
	/// Time to complete loading.
	/// Map Screen Show.
	/// And Wait 1 second.
	/// Start loading again.
	/// Then come to Map Screen animation.
	/// </summary>
	public void CompleteLoadingMap()
	{
		StartScreen.transform.localScale = Vector3.zero;
		
		// Map Screen Show
		MapScreen.transform.localScale = Vector3.one;
		
		// Text box infomation in Team infomation
		if (PlayerPrefs.GetInt("TeamInfoTrainFirst", 0) == 0)
		{
			// These tutorial listeners are attached only while the matching flag is still 0;
			// MoneyChange and AddUpgradeTutorial set the flag and detach themselves, so each
			// tutorial fires once. Each is detached first, so opening the map again attaches it once.
			ZombieSaveGame.Instance.MoneyChangedNotification -= MoneyChange;
			ZombieSaveGame.Instance.MoneyChangedNotification += MoneyChange;
		}
		if (PlayerPrefs.GetInt("UpgradeFirst", 0) == 0)
		{
			ZombieSaveGame.Instance.DiamondsChangedNotification -= DiamondsChange;
			ZombieSaveGame.Instance.DiamondsChangedNotification += DiamondsChange;
		}

        // Reassigning the same values raises the change notifications, so the listeners attached
        // just above check the current balance at once instead of waiting for the next change.
        ZombieSaveGame.Instance.Money = ZombieSaveGame.Instance.Money;
        ZombieSaveGame.Instance.Diamonds = ZombieSaveGame.Instance.Diamonds;

        // Start Loading Screen Up
        Observable.Timer(System.TimeSpan.FromSeconds(1)).Subscribe(_ =>
		{
			// Start loading create time delay 1 second.
			TweenPositionLoadingUp.PlayForward();
			TweenPositionLoadingDown.PlayForward();
			TweenPositionLoadingUp.SetOnFinished(ComeToMapScreen);
			// The down tween's finish clears StartLoadingStart from the first map tween, which
			// ButtonMenu registered, so a later finish of that tween does not start the
			// start-screen loading again.
			TweenPositionLoadingDown.SetOnFinished(RemoveEvenDelegateComeToFirstScreen);
		});
	}

	/// <summary>
	/// After 1 second loading.
	/// Remove Event Delegate StartLoadingStart
	/// from the first Map Tween Position.
	/// </summary>
	void RemoveEvenDelegateComeToFirstScreen()
	{
		// Removal matches by target and method, so a new EventDelegate for the same method removes
		// the one added earlier.
		MapTweenPosition[0].RemoveOnFinished(new EventDelegate(StartLoadingStart));
	}

    public void StartLoadingStart()
	{
		// Start Loading
		TweenPositionLoadingUp.PlayReverse();
		TweenPositionLoadingDown.PlayReverse();
		TweenPositionLoadingUp.SetOnFinished(CompleteLoadingStart);
	}
	/// <summary>
	/// Hide Map Screen.
	/// Show Start Screen.
	/// Wait 1 second.
	/// StartLoading.
	/// Hide Loading Image;
	/// </summary>
	public void CompleteLoadingStart()
	{
		MapScreen.transform.localScale = Vector3.zero;
		StartScreen.transform.localScale = Vector3.one;

		// Wait 1 second
		Observable.Timer(System.TimeSpan.FromSeconds(1)).Subscribe(_ =>
		{
			// Start loading - Time to hide
			TweenPositionLoadingUp.PlayForward();
			TweenPositionLoadingDown.PlayForward();
			TweenPositionLoadingUp.SetOnFinished(BackToFirtScreen);
		});
	}

	// Load Level
	public void StartLoadingPlayScene()
	{
		// Start loading - Hide
		TweenPositionLoadingUp.PlayReverse();
		TweenPositionLoadingDown.PlayReverse();
		TweenPositionLoadingUp.SetOnFinished(LoadLevel);
	}

	public void ClosePopupMap()
	{
		// Hide Popup
		TweenAlphaPopup.delay = 0.2f;
		TweenAlphaPopup.PlayReverse();
		TweenPositionPopup.delay = 0f;
		TweenPositionPopup.PlayReverse();
	}
	public void ResetData()
	{
		PlayerPrefs.DeleteAll();
	}

	private void OnApplicationFocus(bool statusFocus)
	{
		DisableSystemUI.DisableNavUI();
	}

	private void OnApplicationPause(bool pause)
	{
		DisableSystemUI.DisableNavUI();
	}

	public override void Start()
	{
		base.Start();

		// Tween Position Loading Start.
		TweenPositionLoadingUp.PlayForward();
		TweenPositionLoadingDown.PlayForward();
		// Delays are zeroed after PlayForward; later plays start at once, while this first play
		// may still use the delay set in the scene.
		TweenPositionLoadingUp.delay = 0f;
		TweenPositionLoadingDown.delay = 0f;

		// Hide Map Screen
		Observable.Timer(System.TimeSpan.FromMilliseconds(500)).Subscribe(_ =>
		{
			MapScreen.transform.localScale = Vector3.zero;
		});

		var GameConfig = ZombieGameConfig.Instance();

		// Deal With TimeScale
		Time.timeScale = 1;

		// Init Money Bonus For Day
		bonusDayInit[0] = GameConfig.MoneyBonusDailyGiftDay_1;
		bonusDayInit[1] = GameConfig.MoneyBonusDailyGiftDay_2;
		bonusDayInit[2] = GameConfig.MoneyBonusDailyGiftDay_3;
		bonusDayInit[3] = GameConfig.MoneyBonusDailyGiftDay_4;
		bonusDayInit[4] = GameConfig.MoneyBonusDailyGiftDay_5;
		bonusDayInit[5] = GameConfig.MoneyBonusDailyGiftDay_6;
		bonusDayInit[6] = GameConfig.MoneyBonusDailyGiftDay_7;

		// Coundown Time Daily Gift Time
		if (PlayerPrefs.GetString("SaveTime") == string.Empty) {
			PlayerPrefs.SetString("SaveTime", System.DateTime.Now.Ticks.ToString());
		}

		if (PlayerPrefs.GetString("SaveTimeDay") == string.Empty)
		{
			PlayerPrefs.SetString("SaveTimeDay", System.DateTime.Now.Ticks.ToString());
		}

		long timeBonus;
		// Ticks are 100 ns, so dividing by 10,000,000 gives seconds. With TimeWaitDailyGiftTime =
		// 60 the gift unlocks once more than 3600 s have passed since SaveTime.
		if ((System.DateTime.Now.Ticks - System.Convert.ToInt64(PlayerPrefs.GetString("SaveTime", System.DateTime.Now.Ticks.ToString()))) / System.TimeSpan.TicksPerSecond > GameConfig.TimeWaitDailyGiftTime * 60)
		{
			ButtonCollider.enabled = true;
			DailyGiftTimeNotification.SetActive(true);
			ButtonBackground.spriteName = "button_active";
		}
		else
		{
			timeBonus = (System.DateTime.Now.Ticks - System.Convert.ToInt64(PlayerPrefs.GetString("SaveTime", System.DateTime.Now.Ticks.ToString()))) / System.TimeSpan.TicksPerSecond;
			// Passes the seconds already waited; the countdown shows only what remains, e.g. 3600
			// - 1000 = 2600 s.
			CoundownTimeDailyGift(timeBonus);
		}

		// Coundown Time Daily Gift Day
		if ((System.DateTime.Now.Ticks - System.Convert.ToInt64(PlayerPrefs.GetString("SaveTimeDay", System.DateTime.Now.Ticks.ToString()))) / System.TimeSpan.TicksPerSecond > 86400)
		{
			DailyGiftDayNotification.SetActive(true);
			ButtonDailyGiftDayBackground.spriteName = "button_active";
			// 86401 makes the remaining time 86400 - 86401 = -1, so the timer fires at 0 s and
			// unlocks the current day button at once.
			CoundownTimeDailyGiftDay(86401);
		}
		else
		{
			long timeBonusDay = (System.DateTime.Now.Ticks - System.Convert.ToInt64(PlayerPrefs.GetString("SaveTimeDay", System.DateTime.Now.Ticks.ToString()))) / System.TimeSpan.TicksPerSecond;
			CoundownTimeDailyGiftDay(timeBonusDay);
		}

		// Detached in OnDestroy; the handler body is empty.
		ZombieSaveGame.InstanceTeamInfo.RedDamageChangeNotification += OnRedDamageChanged;

		// Get level of player from player prefs
		ZombieGetterandSetter.Level = PlayerPrefs.GetInt("Level");

		// Money and diamond change.
		ZombieSaveGame.Instance.MoneyChangedNotification += PrizesMoneyChange;
		ZombieSaveGame.Instance.DiamondsChangedNotification += PrizesDiamondsChange;
		// Baselines for the prize handlers; only gains counted from these values are added to the
		// prize collectors.
		lastMoney = ZombieSaveGame.Instance.Money;
		lastDiamonds = ZombieSaveGame.Instance.Diamonds;

		// Fix bug money cannot load, when exit game press home and reopen.
		ZombieSaveGame.Instance.Money = ZombieSaveGame.Instance.Money;
		ZombieSaveGame.Instance.Diamonds = ZombieSaveGame.Instance.Diamonds;
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		ZombieSaveGame.Instance.MoneyChangedNotification -= MoneyChange;
		ZombieSaveGame.Instance.DiamondsChangedNotification -= DiamondsChange;

		ZombieSaveGame.Instance.MoneyChangedNotification -= PrizesMoneyChange;
		ZombieSaveGame.Instance.DiamondsChangedNotification -= PrizesDiamondsChange;
		ZombieSaveGame.InstanceTeamInfo.RedDamageChangeNotification -= OnRedDamageChanged;
	}

	// Money and diamond change.
	private void PrizesMoneyChange(int money)
	{
		// Money Label Change
		LabelMoney.text = ZombieSaveGame.Instance.Money.ToString();

		// Prizes
		if (lastMoney <= ZombieSaveGame.Instance.Money && ZombieSaveGame.InstancePrizes.PrizesMoneyCollector >= 0)
		{
			// Example: baseline 100, balance 150 adds 50 to PrizesMoneyCollector.
			ZombieSaveGame.InstancePrizes.PrizesMoneyCollector += (ZombieSaveGame.Instance.Money - lastMoney);
		}

		lastMoney = ZombieSaveGame.Instance.Money;
	}
	private void PrizesDiamondsChange(int diamonds)
	{
		// Diamonds Label Change
		LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString();

		// Prizes
		if (lastDiamonds <= ZombieSaveGame.Instance.Diamonds && ZombieSaveGame.InstancePrizes.PrizesDiamondsCollector >= 0)
		{
			ZombieSaveGame.InstancePrizes.PrizesDiamondsCollector += (ZombieSaveGame.Instance.Diamonds - lastDiamonds);
		}

		lastDiamonds = ZombieSaveGame.Instance.Diamonds;
	}

	public void MoneyChange(int money)
	{
		// 244 is the threshold for the team info tutorial; once reached the flag is saved and the
		// handler removes itself so the box is added once.
		if (ZombieSaveGame.Instance.Money >= 244)
		{
			teamInfoTutorialShown = true;
			PlayerPrefs.SetInt("TeamInfoTrainFirst", 1);
			// Add box infomation
			NGUITools.AddChild(UIRoot, TeamInfoTutorial);
			ZombieSaveGame.Instance.MoneyChangedNotification -= MoneyChange;
		}
	}
	public void DiamondsChange(int diamonds)
	{
		// If the team info box was opened this session, the upgrade tutorial waits until that
		// box's close button is clicked, so the two boxes do not stack.
		if (ZombieSaveGame.Instance.Diamonds >= 2 && !teamInfoTutorialShown)
		{
			AddUpgradeTutorial();
		}
		else if (ZombieSaveGame.Instance.Diamonds >= 2)
		{
			GameObject ButtonClose = GameObject.FindGameObjectWithTag("ButtonTeamInfoClose");
			// FindGameObjectWithTag returns null when no ButtonTeamInfoClose is active: the team info
			// box is closed, so nothing can stack and the upgrade box comes at once.
			if (ButtonClose == null)
				AddUpgradeTutorial();
			else
				EventDelegate.Add(ButtonClose.GetComponent<UIButton>().onClick, AddUpgradeTutorial);
		}
	}

	public void AddUpgradeTutorial()
	{
		PlayerPrefs.SetInt("UpgradeFirst", 1);
		// Add box infomation
		NGUITools.AddChild(UIRoot, UpgradeTutorial);
		GameObject ButtonClose = GameObject.FindGameObjectWithTag("ButtonTeamInfoClose");

		// Detaches itself from the close button, if one is active, and the diamond notification so
		// the upgrade box is added only once.
		if (ButtonClose != null)
			ButtonClose.GetComponent<UIButton>().onClick.Remove(new EventDelegate(AddUpgradeTutorial));
		// Remove listerner to deal with bug appear box more times
		ZombieSaveGame.Instance.DiamondsChangedNotification -= DiamondsChange;
	}

	public void CountDownTimeComplete()
	{
		AdmobGoogleScript.instance.sStartInterstitialAd();
		ZombieGoogleAnalyticsEvent.GoogleAnalyticsEventHit("Gift", "Hourly");
		AUManager.Manager.ShowClickedButtons();
        ZombieSaveGame.Instance.Money += ZombieGameConfig.Instance().MoneyBonusDailyGiftTime;
		// Restarts the full hourly wait (0 s elapsed) after paying out; SaveTime is stored after,
		// so the next launch measures from this claim.
		CoundownTimeDailyGift(0);
		GameObject moneyEffect = NGUITools.AddChild(UIRoot, EffectDailyMoney);
		moneyEffect.GetComponentInChildren<UILabel>().text = ZombieGameConfig.Instance().MoneyBonusDailyGiftTime.ToString();
		PlayerPrefs.SetString("SaveTime", System.DateTime.Now.Ticks.ToString());
	}

	public void CountDownDayComplete(int day)
	{
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsEventHit("Gift", "GiftDaily");
		AUManager.Manager.ShowClickedButtons();
		ZombieSaveGame.Instance.Money += bonusDay;
		GameObject moneyEffect = NGUITools.AddChild(UIRoot, EffectDailyMoney);
		moneyEffect.GetComponentInChildren<UILabel>().text = bonusDay.ToString();
		PlayerPrefs.SetString("SaveTimeDay", System.DateTime.Now.Ticks.ToString());
		// NumbersDay counts claimed days and indexes the seven-day arrays; it must stay within
		// 0..6 when the next day unlocks, since index 7 is past the arrays' end: after day 7 a new
		// week starts at day 1.
		PlayerPrefs.SetInt("NumbersDay", day % 7);
		CoundownTimeDailyGiftDay(0);
	}

	/// <summary>
	/// Coundowns the time daily gift.
	/// </summary>
	/// <param name="elapsedSeconds">Seconds already waited.</param>
	public void CoundownTimeDailyGift(long elapsedSeconds)
	{
		var GameConfig = ZombieGameConfig.Instance();

		// Button back to Deactive.
		ButtonBackground.spriteName = "button_deactive";
		ButtonCollider.enabled = false;
		DailyGiftTimeNotification.SetActive(false);

		// Remaining seconds; with a 60 minute wait and 600 s elapsed this is 3000.
		long coundownTime = GameConfig.TimeWaitDailyGiftTime*60-elapsedSeconds;

		// Both observables are tied to this GameObject, so they stop when the menu is destroyed.
		var secondTicker = Observable.Interval(System.TimeSpan.FromSeconds(1)).Subscribe(_ =>
		{
			coundownTime--;
			var ts = TimeSpan.FromSeconds(coundownTime);
			LabelCoundownDailyGiftTime.text = ts.ToString();
		}).DisposeWith(gameObject);

		// The extra second lets the interval show its last tick before the button turns active and
		// the ticking stops.
		Observable.Timer(System.TimeSpan.FromSeconds(coundownTime + 1)).Subscribe(_ => {
			// Back to active
			ButtonCollider.enabled = true;
			ButtonBackground.spriteName = "button_active";
			DailyGiftTimeNotification.SetActive(true);
			secondTicker.Dispose();
		}).DisposeWith(gameObject);
	}

	/// <summary>
	/// Coundowns the time daily gift day.
	/// </summary>
	/// <param name="elapsedSeconds">Seconds already waited.</param>
	public void CoundownTimeDailyGiftDay(long elapsedSeconds)
	{
		ButtonDailyGiftDayBackground.spriteName = "button_deactive";

		// Deal with event at got
		for (int i = 0; i < PlayerPrefs.GetInt("NumbersDay", 0); i++)
		{
			BoxColliderButtonDailyGift[i].enabled = false;
			SpriteButtonDailyGift[i].spriteName = "Play_buttonActive";
			LabelButtonDailyGift[i].text = ScriptLocalization.Get("received", false); 
		}

		for (int i = PlayerPrefs.GetInt("NumbersDay", 0); i <= 6; i++)
		{
			BoxColliderButtonDailyGift[i].enabled = false;
			SpriteButtonDailyGift[i].spriteName = "Play_buttonOff";
			LabelButtonDailyGift[i].text = ScriptLocalization.Get("waiting", false); 
		}

		DailyGiftDayNotification.SetActive(false);

		// One day is 86400 s; the value passed in is the seconds already waited.
		long coundownTime = 24*3600-elapsedSeconds;

		var secondTicker = Observable.Interval(System.TimeSpan.FromSeconds(1)).Subscribe(_ =>
		{
			coundownTime--;
			var ts = TimeSpan.FromSeconds(coundownTime);
			LableCoundownDailyGiftDay.text = ts.ToString();
		}).DisposeWith(gameObject);

		Observable.Timer(System.TimeSpan.FromSeconds(coundownTime + 1)).Subscribe(_ => {
			// Deal with event at got
			ButtonDailyGiftDayBackground.spriteName = "button_active";
			DailyGiftDayNotification.SetActive(true);
			BoxColliderButtonDailyGift[PlayerPrefs.GetInt("NumbersDay", 0)].enabled = true;
			LabelButtonDailyGift[PlayerPrefs.GetInt("NumbersDay", 0)].text = ScriptLocalization.Get("button_ok", false);
			SpriteButtonDailyGift[PlayerPrefs.GetInt("NumbersDay", 0)].spriteName = "Play_buttonOn";

			// Sets the payout that CountDownDayComplete will add for the day just unlocked.
			bonusDay = bonusDayInit[PlayerPrefs.GetInt("NumbersDay", 0)];

            secondTicker.Dispose();
		}).DisposeWith(gameObject);
	}

	/// <summary>
	/// Event Level(1-20)
	/// Esecute go to play scene.
	/// </summary>
	public string Level1
	{
		get { return "PlaySceneManagerLevel1"; }
	}
	public string Level2
	{
		get { return "PlaySceneManagerLevel2"; }
	}
	public string Level3
	{
		get { return "PlaySceneManagerLevel3"; }
	}
	public string Level4
	{
		get { return "PlaySceneManagerLevel4"; }
	}
	public string Level5
	{
		get { return "PlaySceneManagerLevel5"; }
	}
	public string Level6
	{
		get { return "PlaySceneManagerLevel6"; }
	}
	public string Level7
	{
		get { return "PlaySceneManagerLevel7"; }
	}
	public string Level8
	{
		get { return "PlaySceneManagerLevel8"; }
	}
	public string Level9
	{
		get { return "PlaySceneManagerLevel9"; }
	}
	public string Level10
	{
		get { return "PlaySceneManagerLevel10"; }
	}
	public string Level11
	{
		get { return "PlaySceneManagerLevel11"; }
	}
	public string Level12
	{
		get { return "PlaySceneManagerLevel12"; }
	}
	public string Level13
	{
		get { return "PlaySceneManagerLevel13"; }
	}
	public string Level14
	{
		get { return "PlaySceneManagerLevel14"; }
	}
	public string Level15
	{
		get { return "PlaySceneManagerLevel15"; }
	}
	public string Level16
	{
		get { return "PlaySceneManagerLevel16"; }
	}
	public string Level17
	{
		get { return "PlaySceneManagerLevel17"; }
	}
	public string Level18
	{
		get { return "PlaySceneManagerLevel18"; }
	}
	public string Level19
	{
		get { return "PlaySceneManagerLevel19"; }
	}
    public string Level20
    {
        get { return "PlaySceneManagerLevel20"; }
    }

    /// <summary>
    /// Event integer level
    /// </summary>
    public int IntLevel1
	{
		get { return 0; }
	}
	public int IntLevel2
	{
		get { return 1; }
	}
	public int IntLevel3
	{
		get { return 2; }
	}
	public int IntLevel4
	{
		get { return 3; }
	}
	public int IntLevel5
	{
		get { return 4; }
	}
	public int IntLevel6
	{
		get { return 5; }
	}
	public int IntLevel7
	{
		get { return 6; }
	}
	public int IntLevel8
	{
		get { return 7; }
	}
	public int IntLevel9
	{
		get { return 8; }
	}
	public int IntLevel10
	{
		get { return 9; }
	}
	public int IntLevel11
	{
		get { return 10; }
	}
	public int IntLevel12
	{
		get { return 11; }
	}
	public int IntLevel13
	{
		get { return 12; }
	}
	public int IntLevel14
	{
		get { return 13; }
	}
	public int IntLevel15
	{
		get { return 14; }
	}

	public int IntLevel16
	{
		get { return 15; }
	}
	public int IntLevel17
	{
		get { return 16; }
	}
	public int IntLevel18
	{
		get { return 17; }
	}
	public int IntLevel19
	{
		get { return 18; }
	}
    public int IntLevel20
    {
        get { return 19; }
    }
}
