/*
 * Runs the in-game HUD. Awake clears the static per-level counters, and Start plays the first step
 * of the character talk and binds the money and diamond labels to save-game change events. Pausing
 * and resuming go through Time.timeScale, with a dimmed background and a sliding pause panel;
 * resuming restores time only once the panel's slide-out has finished. The navigation buttons
 * reload or leave the scene and set the time scale back to 1, because it is global and survives
 * scene loads.
 */
using UnityEngine;
using System.Threading;
using UniRx;
using Solvirel.AU;
using Solvirel.Iap;
using Solvirel.Ads;
using Solvirel.Social;
using System;
using System.Linq;

public class PlaySystemGameView : PlaySystemGameViewViewBase
{
	public TweenPosition TweenPositionPauseGame;
	public TweenAlpha TweenAlphaBackground;
	public BoxCollider2D ColliderBackground;
	public UILabel LabelMoney;
	public UILabel LabelDiamonds;
	public GameObject ButtonCharacterTalk;
	public TweenPosition TweenPositionRed;
	public TweenPosition TweenPositionPurple;
	public TweenPosition TweenPositionGreen;
	public int NumbersCharacter;
	public TweenAlpha InfomationGame;

	/// <summary>
	/// Counts CharacterTalk calls so far; Start makes the first call, and the talk ends when the
	/// count equals NumbersCharacter.
	/// </summary>
	private int shownCharacters;

	public override void Awake ()
	{
		base.Awake ();
		// These counters are static, so they would keep the previous level's values unless they
		// are reset here before the level runs.
		ZombieGetterandSetter.NumbersEnemy = 0;
		ZombieGetterandSetter.MoneyDrop = 0;
		ZombieGetterandSetter.MoneyBonus = 0;
	}

	public override void Start ()
	{
		base.Start ();
		CharacterTalk ();
		LabelMoney.text = ZombieSaveGame.Instance.Money.ToString ();
		LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString ();
		ZombieSaveGame.Instance.MoneyChangedNotification += UpdateMoneyToLabel;
		ZombieSaveGame.Instance.DiamondsChangedNotification += UpdateDiamondsToLabel;
	}

	/// <summary>
	/// Each call brings in the next character and pushes earlier ones up 150 units. The first call
	/// freezes time after 500 ms, unless the talk is over by then, letting the first slide-in play
	/// at normal speed. Once the count reaches NumbersCharacter, time resumes and the talk button
	/// is destroyed after 3 s.
	/// </summary>
	public void CharacterTalk ()
	{
		shownCharacters++;
		if (shownCharacters == 1) {
			Observable.Timer (TimeSpan.FromMilliseconds (500))
				.Subscribe (_ => {
				if (shownCharacters < NumbersCharacter)
					ChangeTimeScale (0);
			});
			TweenPositionRed.from = new Vector3 (-1500f, -250f, 0f);
			TweenPositionRed.to = new Vector3 (-750f, -250f, 0f);
			TweenPositionRed.PlayForward ();
		} else if (shownCharacters == 2) {
			// Rewinds the finished tween so that the new from and to positions play again from the
			// start.
			TweenPositionRed.ResetToBeginning ();
			TweenPositionRed.from = new Vector3 (-750f, -250f, 0f);
			TweenPositionRed.to = new Vector3 (-750f, -100f, 0f);
			TweenPositionRed.PlayForward ();
			TweenPositionPurple.from = new Vector3 (-1500f, -250f, 0f);
			TweenPositionPurple.to = new Vector3 (-750f, -250f, 0f);
			TweenPositionPurple.PlayForward ();
		} else if (shownCharacters == 3) {
			TweenPositionRed.ResetToBeginning ();
			TweenPositionRed.from = new Vector3 (-750f, -100f, 0f);
			TweenPositionRed.to = new Vector3 (-750f, 50f, 0f);
			TweenPositionRed.PlayForward ();
			TweenPositionPurple.ResetToBeginning ();
			TweenPositionPurple.from = new Vector3 (-750f, -250f, 0f);
			TweenPositionPurple.to = new Vector3 (-750f, -100f, 0f);
			TweenPositionPurple.PlayForward ();
			TweenPositionGreen.from = new Vector3 (-1500f, -250f, 0f);
			TweenPositionGreen.to = new Vector3 (-750f, -250f, 0f);
			TweenPositionGreen.PlayForward ();
		}
		// If the talk ends within 500 ms (or NumbersCharacter is 1), the pending timer leaves time running.
		if (shownCharacters == NumbersCharacter) {
			InfomationGame.PlayForward ();
			GameObject.Destroy (ButtonCharacterTalk, 3f);
			ChangeTimeScale (1);
		}
	}

	public override void OnDestroy ()
	{
		base.OnDestroy ();
		ZombieSaveGame.Instance.MoneyChangedNotification -= UpdateMoneyToLabel;
		ZombieSaveGame.Instance.DiamondsChangedNotification -= UpdateDiamondsToLabel;
	}

	public void UpdateMoneyToLabel (int money)
	{
		LabelMoney.text = ZombieSaveGame.Instance.Money.ToString ();
	}

	public void UpdateDiamondsToLabel (int diamonds)
	{
		LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString ();
	}

	/// <summary>
	/// The collider is enabled at once, while the fade-in can wait for delayTime.
	/// </summary>
	void EnableBackground (float delayTime)
	{
		ColliderBackground.enabled = true;
		TweenAlphaBackground.delay = delayTime;
		TweenAlphaBackground.PlayForward ();
	}

	void DisableBackground (float delayTime)
	{
		ColliderBackground.enabled = false;
		TweenAlphaBackground.delay = delayTime;
		TweenAlphaBackground.PlayReverse ();
	}

	public void PauseGame ()
	{
		ChangeTimeScale (0);
		EnableBackground (0f);
		// ResumeGameEffect adds ResumeGame to onFinished; removing it here stops the end of the
		// forward slide from unpausing the game straight away.
		TweenPositionPauseGame.RemoveOnFinished (new EventDelegate (ResumeGame));
		TweenPositionPauseGame.delay = 0.1f;
		TweenPositionPauseGame.PlayForward ();
		AudioController.Play ("Button Click");
	}

	public void ResumeGameEffect ()
	{
		TweenPositionPauseGame.PlayReverse ();
		DisableBackground (0.2f);
		// Time stays frozen during the slide-out and resumes only when the slide-out finishes.
		EventDelegate.Add (TweenPositionPauseGame.onFinished, ResumeGame);
		AudioController.Play ("Button Click");
	}

	public void ResumeGame ()
	{
		ChangeTimeScale (1);
	}

	/// <summary>
	/// This class passes only 0 and 1 here: 0 freezes game time and 1 restores it.
	/// </summary>
	void ChangeTimeScale (int scale)
	{
		Time.timeScale = scale;
	}

	public void MoreGame ()
	{
		Application.OpenURL ("market://search?q=pub:Sample+Studio");
	}

	public void ReTreat ()
	{
		// Time.timeScale is global and is kept across scene loads, so it is reset to 1 here or a
		// reload from the pause menu would stay frozen.
		Application.LoadLevel ("PlaySceneManagerLevel1");
		Debug.Log (Application.loadedLevelName);
		ChangeTimeScale (1);
		AudioController.Play ("Button Click");
	}

	public override void ExecuteBackToMenu ()
	{
		// The interstitial is requested before the base navigation runs; time is then set back to
		// 1 so the next scene is not frozen.
		AdmobGoogleScript.instance.sStartInterstitialAd ();
		base.ExecuteBackToMenu ();
		AudioController.Play ("Button Click");
		Time.timeScale = 1f;
	}

	public override void ExecuteRestartScene ()
	{
		base.ExecuteRestartScene ();
		AudioController.Play ("Button Click");
		Time.timeScale = 1f;
	}
}
