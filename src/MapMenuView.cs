/*
 * Opens and closes the map menu's panels. Each Enable method turns on the background collider,
 * fades in the shared background and slides its panel in, and the matching Disable method reverses
 * the same tweens and turns the collider off. Most panels also show or hide an ad banner or
 * request an interstitial, and most Enable methods ask the click-button manager to show and log a
 * screen hit. The money and diamond labels mirror the save game, and a money change from the save
 * game reruns the team-info and upgrade check. The team info and upgrade panels stagger their
 * pieces so that the last piece in is the first piece out.
 */
using UnityEngine;
using UniRx;
using Solvirel.AU;
using Solvirel.Ads;
using Solvirel.Iap;
using Solvirel.Social;

public class MapMenuView : MapMenuViewViewBase
{
	/// <summary>
	/// Every Enable method turns this on and every Disable method turns it off, so it is active
	/// only while a panel is open.
	/// </summary>
	public BoxCollider2D backgroundCollider;
	/// <summary>
	/// All panels share this one background fade. It always fades in with no delay. It fades out
	/// after 0.8 s for team info and upgrade, so their staggered slides finish first, and after 0.1
	/// s for the other panels.
	/// </summary>
	public TweenAlpha TweenAlphaBackgroundPrize;
	public TweenPosition[] _TweenPosition;
	public TweenPosition[] UpgradeTweenPosition;
	public TweenPosition TweenPositionPrizesScrollView;
	public TweenPosition ZombieTweenPosition;
	public TweenPosition MoneyTweenPosition;

	public TweenAlpha TweenAlphaPopup;
	public TweenPosition TweenPositionPopup;
	public GameObject CameraCharacterRender;
	public UILabel LabelMoney;
	public UILabel LabelDiamonds;
	public TweenPosition TweenPositionDailyGift;
	/// <summary>
	/// Running delay used while looping over the team-info tweens; each Enable and Disable call
	/// resets it before the loop.
	/// </summary>
	private float TweenPositionTeamInfoDelay;
	private float tweenPositionUpgradeDelay;
	private float TweenPosititonPrizesDelay;
	private float TweenPosititonZombieDelay;

	public GameObject[] characters;

	public override void Start ()
	{
		base.Start ();

		// Subscribed here and removed in OnDestroy, so the save-game singleton stops calling this
		// view once it is gone.
		ZombieSaveGame.Instance.MoneyChangedNotification += UpdateMoney;

		LabelMoney.text = ZombieSaveGame.Instance.Money.ToString ();
		LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString ();
	}

	public override void OnDestroy ()
	{
		base.OnDestroy ();
		ZombieSaveGame.Instance.MoneyChangedNotification -= UpdateMoney;
	}

	/// <summary>
	/// The new amount is ignored; any money change just reruns the team-info and upgrade check
	/// command.
	/// </summary>
	public void UpdateMoney (int money)
	{
		ExecutecmdCheckTeamInfoandUpgrade ();
	}

	public override void cmdChangeDiamondsExecuted ()
	{
		base.cmdChangeDiamondsExecuted ();
		LabelDiamonds.text = ZombieSaveGame.Instance.Diamonds.ToString ();
	}

	public override void cmdChangeMoneyExecuted ()
	{
		base.cmdChangeMoneyExecuted ();
		LabelMoney.text = ZombieSaveGame.Instance.Money.ToString ();
	}

	public void DisablePopup ()
	{
		// The slide-out starts at once and the fade waits 0.2 s; the timer turns the character
		// render object back on at the same 0.2 s mark.
		TweenAlphaPopup.delay = 0.2f;
		TweenAlphaPopup.PlayReverse ();
		TweenPositionPopup.delay = 0f;
		TweenPositionPopup.PlayReverse ();
		Observable
			.Timer (System.TimeSpan.FromSeconds (0.2f))
			.Subscribe (l => {
				CameraCharacterRender.SetActive (true);
			});
	}

	public void EnableTeamInfo ()
	{
		AdmobGoogleScript.instance.CreateBanner ();
		AUManager.Manager.ShowClickedButtons ();
		TweenPositionTeamInfoDelay = 0.1f;
		backgroundCollider.enabled = true;
		TweenAlphaBackgroundPrize.delay = 0f;
		TweenAlphaBackgroundPrize.PlayForward ();
		// Each piece starts 0.1 s after the one before it, so with three pieces the delays are
		// 0.1, 0.2 and 0.3 s.
		for (int i = 0; i < _TweenPosition.Length; i++) {
			_TweenPosition [i].delay = TweenPositionTeamInfoDelay;
			_TweenPosition [i].PlayForward ();
			TweenPositionTeamInfoDelay += 0.1f;
		}
		// Shows again the characters that DisableTeamInfo hid.
		foreach (GameObject character in characters)
			character.SetActive (true);
		ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit ("TeamInfoScreen");
	}

	public void DisableTeamInfo ()
	{
		AdmobGoogleScript.instance.HideBanner ();
		// Reverse delays count down from 0.7 s, so with three pieces they are 0.7, 0.6 and 0.5 s
		// and the last piece in leaves first; the background fade at 0.8 s follows after them.
		TweenPositionTeamInfoDelay = 0.7f;
		TweenAlphaBackgroundPrize.delay = 0.8f;
		TweenAlphaBackgroundPrize.PlayReverse ();
		for (int i = 0; i < _TweenPosition.Length; i++) {
			_TweenPosition [i].delay = TweenPositionTeamInfoDelay;
			_TweenPosition [i].PlayReverse ();
			TweenPositionTeamInfoDelay -= 0.1f;
		}
		// The characters are hidden at once rather than after the slide-out.
		foreach (GameObject character in characters)
			character.SetActive (false);
		backgroundCollider.enabled = false;
	}

	public void EnableUpgrade ()
	{
		AdmobGoogleScript.instance.CreateBanner ();
		AUManager.Manager.ShowClickedButtons ();
		tweenPositionUpgradeDelay = 0.1f;
		backgroundCollider.enabled = true;
		TweenAlphaBackgroundPrize.delay = 0f;
		TweenAlphaBackgroundPrize.PlayForward ();
		// Uses its own delay field with the same 0.1 s stagger as team info.
		for (int i = 0; i < UpgradeTweenPosition.Length; i++) {
			UpgradeTweenPosition [i].delay = tweenPositionUpgradeDelay;
			UpgradeTweenPosition [i].PlayForward ();
			tweenPositionUpgradeDelay += 0.1f;
		}
		ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit ("UpgradeScreen");
	}

	public void DisableUpgrade ()
	{
		AdmobGoogleScript.instance.HideBanner ();
		TweenAlphaBackgroundPrize.delay = 0.8f;
		TweenAlphaBackgroundPrize.PlayReverse ();
		tweenPositionUpgradeDelay = 0.7f;
		for (int i = 0; i < UpgradeTweenPosition.Length; i++) {
			UpgradeTweenPosition [i].delay = tweenPositionUpgradeDelay;
			UpgradeTweenPosition [i].PlayReverse ();
			tweenPositionUpgradeDelay -= 0.1f;
		}
		backgroundCollider.enabled = false;
	}

	public void EnablePrizes ()
	{
		Debug.Log (string.Empty);
		AdmobGoogleScript.instance.CreateBanner ();
		AUManager.Manager.ShowClickedButtons ();
		backgroundCollider.enabled = true;
		TweenAlphaBackgroundPrize.delay = 0f;
		TweenAlphaBackgroundPrize.PlayForward ();
		// The scroll view slides in 0.1 s after the background starts fading in, and on close it
		// slides out with no delay.
		TweenPositionPrizesScrollView.delay = 0.1f;
		TweenPositionPrizesScrollView.PlayForward ();
		ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit ("PrizesScreen");
	}

	public void DisablePrizes ()
	{
		AdmobGoogleScript.instance.HideBanner ();
		TweenAlphaBackgroundPrize.delay = 0.1f;
		TweenAlphaBackgroundPrize.PlayReverse ();
		TweenPositionPrizesScrollView.delay = 0f;
		TweenPositionPrizesScrollView.PlayReverse ();
		backgroundCollider.enabled = false;
		// Closing prizes reruns the team-info and upgrade check, the same way a money change does.
		ExecutecmdCheckTeamInfoandUpgrade ();
	}

	public void EnableZombie ()
	{
		// This panel requests an interstitial instead of a banner, so DisableZombie has no banner
		// to hide.
		AdmobGoogleScript.instance.sStartInterstitialAd ();
		AUManager.Manager.ShowClickedButtons ();
		TweenAlphaBackgroundPrize.delay = 0f;
		TweenAlphaBackgroundPrize.PlayForward ();
		backgroundCollider.enabled = true;
		ZombieTweenPosition.PlayForward ();
		ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit ("ZombiesScreen");
	}

	public void DisableZombie ()
	{
		TweenAlphaBackgroundPrize.delay = 0.1f;
		TweenAlphaBackgroundPrize.PlayReverse ();
		backgroundCollider.enabled = false;
		ZombieTweenPosition.PlayReverse ();
	}

	public void EnableMoney ()
	{
		AUManager.Manager.ShowClickedButtons ();
		TweenAlphaBackgroundPrize.delay = 0f;
		TweenAlphaBackgroundPrize.PlayForward ();
		backgroundCollider.enabled = true;
		MoneyTweenPosition.PlayForward ();
		ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit ("CollectCoinScreen");
	}

	public void DisableMoney ()
	{
		TweenAlphaBackgroundPrize.delay = 0.1f;
		TweenAlphaBackgroundPrize.PlayReverse ();
		backgroundCollider.enabled = false;
		MoneyTweenPosition.PlayReverse ();
	}

	public void EnableDailyGift ()
	{
		// Daily gift makes no ad, click-button or analytics calls; it only drives the collider,
		// the background fade and its own slide.
		backgroundCollider.enabled = true;
		TweenAlphaBackgroundPrize.delay = 0f;
		TweenAlphaBackgroundPrize.PlayForward ();
		TweenPositionDailyGift.delay = 0.1f;
		TweenPositionDailyGift.PlayForward ();
	}

	public void DisableDailyGift ()
	{
		TweenAlphaBackgroundPrize.delay = 0.1f;
		TweenAlphaBackgroundPrize.PlayReverse ();
		TweenPositionDailyGift.delay = 0f;
		TweenPositionDailyGift.PlayReverse ();
		backgroundCollider.enabled = false;
	}
}
