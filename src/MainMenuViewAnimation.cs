/*
 * Runs the main menu's screen changes and level map through NGUI tweens, chained by their finish
 * callbacks. ButtonPlay slides the start screen out and hands off to StartLoadingMap;
 * ComeToMapScreen then staggers the map pieces in, and ButtonMenu plays them back out before
 * loading returns to BackToFirtScreen. CheckSelectLevel unlocks map buttons up to
 * ZombieGetterandSetter.Level, and Selectlevel stores levelName, which LoadLevel later uses. The
 * quit, setting and about dialogs share backgroundCollider and TweenAlphaBackground, so each close
 * method turns both off again.
 */
using System.Collections;
using UnityEngine;
using UniRx;
using Solvirel.AU;

public partial class MainMenuView
{
	#region Tween Position CONFIG
	public UISprite ZombieAvatar;
	public UILabel ZombieInfo;
	public UILabel NumberStage;
	public TweenPosition TweenPositionSelectPopup;
	public TweenAlpha TweenAlphaSelectPopup;
	public string[] StringInfomationZombie;
	public string[] SpriteNameAvatar;
	/// <summary>
	/// Scene name picked in Selectlevel; LoadLevel reads it once the loading tween ends.
	/// </summary>
	string levelName;
	#endregion

	IEnumerator CheckSelectLevel()
	{
		// Waits while the screen changes before the buttons are restyled.
		yield return new WaitForSeconds(1.5f);

		int i = 0;
		// Level is a 0-based index and the loop is inclusive: Level 2 unlocks buttons 0, 1 and 2.
		while (i <= ZombieGetterandSetter.Level)
		{
			ButtonNumberLevel[i].color = new Color(0.12156863f, 0.67058825f, 0.37254903f, 1);
			ButtonBoxCollider[i].enabled = true;
			ButtonSprite[i].spriteName = "map1";

			// LevelRange keys are 1-based, so button i reads LevelRange(i+1); its value is how
			// many diamond sprites light up.
			if (PlayerPrefs.GetInt("LevelRange" + (i + 1)) > 0)
			{
				DiamondsRange[i].SetActive(true);
				UISprite[] diamondSprites = DiamondsRange[i].GetComponentsInChildren<UISprite>();

				int j = 0;
				while (j < PlayerPrefs.GetInt("LevelRange" + (i + 1)))
				{
					diamondSprites[j].spriteName = "map_diamonds_active";
					j += 1;
				}
			}
			else
			{
				// Levels with no diamond score get a pulsing colour instead.
				TweenColorSelectLevel[i].Play();
			}

			i += 1;
		}

		// Enables the first locked button too, so a tap reaches Selectlevel's locked-level popup.
		ButtonBoxCollider[ZombieGetterandSetter.Level + 1].enabled = true;
	}

	public void OnRedDamageChanged(float redDamage)
	{

	}

	#region Animation
	public void ButtonPlay()
	{
		AUManager.Manager.ShowClickedButtons();

		// Tween animation
		foreach (TweenPosition item in FirtScreenTweenPosition)
		{
			item.PlayReverse();
		}

		// Only the last tween's finish starts loading, so the map comes after every start-screen
		// piece has moved.
		FirtScreenTweenPosition[FirtScreenTweenPosition.Length - 1].SetOnFinished(StartLoadingMap);

		// Coroutine
		StartCoroutine("CheckSelectLevel");
	}

	/// <summary>
	/// When Loading bee hide.
	/// Start Map Posotion animation. 
	/// </summary>
	void ComeToMapScreen()
	{
		tweenPositionMapDelay = 0f;
		for (int i = 0; i < MapTweenPosition.Length; i++)
		{
			MapTweenPosition[i].delay = tweenPositionMapDelay;
			MapTweenPosition[i].PlayForward();
			// Each piece starts 0.2 s after the previous one: 0, 0.2, 0.4 and so on.
			tweenPositionMapDelay += 0.2f;
		}

		// Remove event delegate first time.
		MapTweenPosition[MapTweenPosition.Length - 1].SetOnFinished(RemoveEventDelegateMap);
	}

	void RemoveEventDelegateMap()
	{
		// Detaches ComeToMapScreen from the loading tween so a later loading pass does not replay
		// the map.
		TweenPositionLoadingUp.RemoveOnFinished(new EventDelegate(ComeToMapScreen));
	}

	public void ButtonMenu()
	{
		AUManager.Manager.ShowClickedButtons();

		// Delays count down from 1.4 s, so the last pieces leave first; with eight pieces the last
		// gets 0.
		tweenPositionMapDelay = 1.4f;
		for (int i = 0; i < MapTweenPosition.Length; i++)
		{
			MapTweenPosition[i].delay = tweenPositionMapDelay;
			MapTweenPosition[i].PlayReverse();
			tweenPositionMapDelay -= 0.2f;
		}

		// After map animation finished, start loading animation.
		MapTweenPosition[0].SetOnFinished(StartLoadingStart);
	}

	/// <summary>
	/// Map Sccreen comes to First Screen
	/// </summary>
	public void BackToFirtScreen()
	{
		foreach (TweenPosition item in FirtScreenTweenPosition)
		{
			item.PlayForward();
		}

		FirtScreenTweenPosition[FirtScreenTweenPosition.Length - 1].SetOnFinished(RemoveEventDelegateStart);
	}

	void RemoveEventDelegateStart()
	{
		TweenPositionLoadingUp.RemoveOnFinished(new EventDelegate(BackToFirtScreen));
	}

	public void ButtonQuit()
	{
		AUManager.Manager.ShowClickedButtons();

		backgroundCollider.enabled = true;
		TweenAlphaBackground.PlayForward();
		QuitScreen.SetActive(true);
	}

	public void ButtonYes()
	{
		Application.Quit();
	}

	public void ButtonNo()
	{
		backgroundCollider.enabled = false;
		TweenAlphaBackground.PlayReverse();
		QuitScreen.SetActive(false);
	}

	public void ButtonSetting()
	{
		AUManager.Manager.ShowClickedButtons();

		backgroundCollider.enabled = true;
		TweenAlphaBackground.PlayForward();
		SettingScreen.PlayForward();
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit ("SettingScreen");
	}

	public void ButtonAbout()
	{
		backgroundCollider.enabled = true;
		TweenAlphaBackground.PlayForward();
		AboutScreen.PlayForward();
		TweenPositionAboutLabel.ResetToBeginning();
		TweenPositionAboutLabel.PlayForward();
	}

	public void ButtonUnSetting()
	{
		backgroundCollider.enabled = false;
		TweenAlphaBackground.PlayReverse();
		SettingScreen.PlayReverse();
	}

	public void ButtonUnAbout()
	{
		backgroundCollider.enabled = false;
		TweenAlphaBackground.PlayReverse();
		AboutScreen.PlayReverse();
	}

	public void ButtonMoreGame()
	{
		Application.OpenURL("market://search?q=pub:Sample+Studio");
	}

	public void ButonTeamInfo()
	{

	}

	public void Selectlevel(string sceneName, int level)
	{
		AUManager.Manager.ShowClickedButtons();

		// level is 0-based (IntLevel1 is 0), hence the +1 in the stage text and description key.
		if (level <= ZombieGetterandSetter.Level)
		{
			NumberStage.text = I2.Loc.ScriptLocalization.Get("stage") + " " + (level + 1).ToString();
			ZombieAvatar.spriteName = SpriteNameAvatar[level];
			levelName = sceneName;

			// Infomation
			ZombieInfo.text = I2.Loc.ScriptLocalization.Get("zombie_description_" + (level + 1).ToString());

			// Tween Position
			ColliderPopupLevel.enabled = true;
			TweenAlphaSelectPopup.delay = 0f;
			TweenAlphaSelectPopup.PlayForward();
			TweenPositionSelectPopup.delay = 0.2f;
			TweenPositionSelectPopup.PlayForward();
		}
		else
		{
			// Tween Position
			TweenAlphaPopup.delay = 0f;
			TweenAlphaPopup.PlayForward();
			TweenPositionPopup.delay = 0.2f;
			TweenPositionPopup.PlayForward();
		}
	}

	public void LoadLevel()
	{
		if (PlayerPrefs.GetInt("StartFirstGame", 0) == 0)
		{
			// Once set, Awake no longer adds the first-game tutorial.
			PlayerPrefs.SetInt("StartFirstGame", 1);
		}

		ExecuteGoToPlayScene(levelName);
	}

	public void ClosePopupSelectLevel()
	{
		ColliderPopupLevel.enabled = false;
		// Mirrors the opening order: the popup slides away first, then fades 0.2 s later.
		TweenPositionSelectPopup.delay = 0f;
		TweenPositionSelectPopup.PlayReverse();
		TweenAlphaSelectPopup.delay = 0.2f;
		TweenAlphaSelectPopup.PlayReverse();
	}
	#endregion
}
