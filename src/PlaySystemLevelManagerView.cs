/*
 * Runs one level. Start begins the level, reads the best diamond tier saved for it, records the
 * starting health and fills the time slider once a second. When the time-pass state turns true,
 * the Enemy object is destroyed and a one-second poll waits for the live enemy count to reach zero
 * before the pass flow runs. Passing saves level progress, pays a money reward, awards diamonds by
 * remaining health and shows the paused result menu. Failing shows the same menu with the failed
 * sprite and a reward of zero.
 */
using UnityEngine;
using UniRx;
using Solvirel.Iap;
using Solvirel.AU;
using Solvirel.Ads;
using Solvirel.Social;

public class PlaySystemLevelManagerView : PlaySystemLevelManagerViewViewBase
{
	public UISlider SliderTime;
	public GameObject Enemy;
	public TweenPosition TweenPositionMenu;
	public TweenAlpha TweenAlphaBackground;
	public BoxCollider2D ColliderBackground;
	public UISprite PassorNotPass;
	public UILabel LBReward;
	public UILabel LBZombieKill;
	public UILabel LBArmy;
	public GameObject[] Diamonds;
	/// <summary>
	/// Handle for the PassLevelCheck poll; it is disposed when the poll succeeds or when the view
	/// is destroyed.
	/// </summary>
	private System.IDisposable interval;
	private float startHealth;
	/// <summary>
	/// Best diamond tier saved for this level under "LevelRange" plus the level number, or 0 if
	/// none is saved; only the gain over this tier is paid out in diamonds.
	/// </summary>
	private int bestDiamonds;

	private void EnableMenu ()
	{
		// Freezes game time while the result menu is shown; the labels read static counters that
		// PlaySystemGameView.Awake sets to zero at level start.
		Time.timeScale = 0f;
		ColliderBackground.enabled = true;
		TweenAlphaBackground.delay = 0;
		TweenAlphaBackground.PlayForward ();
		TweenPositionMenu.delay = 0.1f;
		TweenPositionMenu.PlayForward ();
		LBZombieKill.text = ZombieGetterandSetter.MoneyDrop.ToString ();
		LBArmy.text = ZombieGetterandSetter.MoneyBonus.ToString ();
	}

	public override void PassLevelExecuted ()
	{
		AdmobGoogleScript.instance.sStartInterstitialAd ();
		base.PassLevelExecuted ();
		AUManager.Manager.ShowDelay (1.0f);
		ZombieGoogleAnalyticsEvent.GoogleAnalyticsEventHit ("Level", "CompleteLevel" + _Level);

		int reward;
		var gameConfig = ZombieGameConfig.Instance ();

		// On the first clear of this level, it is saved as the highest level and the reward is
		// _BonusMoney raised by ValueStateRewardUpgrade percent per PlayStateReward: 100, 10 and 2
		// give 100 + 100 × 0.1 × 2 = 120. A replay pays half, so 100 gives 50; the cast drops any
		// fraction.
		if (ZombieGetterandSetter.Level < _Level) {
			ZombieGetterandSetter.Level = _Level;
			PlayerPrefs.SetInt ("Level", ZombieGetterandSetter.Level);
			reward = (int)(_BonusMoney + _BonusMoney * (gameConfig.ValueStateRewardUpgrade / 100f) * ZombieSaveGame.InstanceUpgrade.PlayStateReward);
		} else {
			reward = (int)(_BonusMoney * 0.5f);
		}

		AudioController.Play ("MissionComplete");

		PassorNotPass.spriteName = "gameover_complete";
		EnableMenu ();

		// Diamonds are tiered by health left: 1–10 gives 1, above 10 but below the starting health
		// gives 2, and full health gives 3. Only the amount above the stored best (bestDiamonds)
		// is added.
		if (PlaySystemLevelManager.ParentPlayer.Health > 0 && PlaySystemLevelManager.ParentPlayer.Health <= 10) {
			Diamonds [0].SetActive (true);
			if (bestDiamonds < 1) {
				ZombieSaveGame.Instance.Diamonds += 1;
				SetLevelRange (1);
			}
		}
		if (PlaySystemLevelManager.ParentPlayer.Health < startHealth && PlaySystemLevelManager.ParentPlayer.Health > 10) {
			Diamonds [0].SetActive (true);
			Diamonds [1].SetActive (true);
			if (bestDiamonds < 2) {
				ZombieSaveGame.Instance.Diamonds += 2 - bestDiamonds;
				SetLevelRange (2);
			}
		}
		if (PlaySystemLevelManager.ParentPlayer.Health >= startHealth) {
			Diamonds [0].SetActive (true);
			Diamonds [1].SetActive (true);
			Diamonds [2].SetActive (true);
			if (bestDiamonds < 3) {
				ZombieSaveGame.Instance.Diamonds += 3 - bestDiamonds;
				SetLevelRange (3);
			}
		}

		LBReward.text = reward.ToString ();
		ZombieSaveGame.Instance.Money += reward;

		// bestDiamonds is read before SetLevelRange changes it, so this counts a perfect result
		// only when the stored best was below 3.
		if(PlaySystemLevelManager.ParentPlayer.Health >= startHealth && ZombieSaveGame.InstancePrizes.PrizesPerfectTeam >= 0 && 3-bestDiamonds > 0){
			ZombieSaveGame.InstancePrizes.PrizesPerfectTeam += 1;
		}

		EnableMenu ();
	}

	public override void NotPassLevelExecuted ()
	{
		AdmobGoogleScript.instance.sStartInterstitialAd ();
		base.NotPassLevelExecuted ();
		AUManager.Manager.ShowDelay (1.0f);
		ZombieGoogleAnalyticsEvent.GoogleAnalyticsEventHit ("Level", "GameOverLevel" + _Level);

		AudioController.Play ("MissionFail");

		PassorNotPass.spriteName = "gameover_failed";
		EnableMenu ();
		LBReward.text = 0.ToString ();
	}

	public override void Start ()
	{
		base.Start ();
		ExecuteStartLevel ();
		// Read once at level start; later SetLevelRange calls in the same run do not update this
		// field.
		bestDiamonds = PlayerPrefs.GetInt ("LevelRange" + _Level, 0);
		startHealth = PlaySystemLevelManager.ParentPlayer.Health;

		Observable
			.Interval (System.TimeSpan.FromMilliseconds (1000))
			.Subscribe (l => {
			// The slider gains 1000/_TimeToPassLevel per second, so _TimeToPassLevel is in
			// milliseconds; 60000 fills it in 60 s. It ticks on game time and stops while the game is paused.
			SliderTime.value += 1000f / _TimeToPassLevel;
		}).DisposeWith (gameObject);

		ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit (_Level.ToString ());
	}

	public override void TimePassLevelStateChanged (bool value)
	{
		if (value) {
			// Polling starts only when the state becomes true; a false value is just passed on to
			// the base.
			PassLevelCheck ();
			Destroy (Enemy);
		}
		base.TimePassLevelStateChanged (value);
	}

	void PassLevelCheck ()
	{
		interval = Observable
			.Interval (System.TimeSpan.FromSeconds (1))
			.Subscribe (l => {
				// Uses <= 0 so that a count which drops below zero still ends the level.
				if (ZombieGetterandSetter.NumbersEnemy <= 0) {
					// Disposing inside the callback stops further ticks, so the pass flow runs
					// once for each poll.
					interval.Dispose ();
					PassLevelExecuted ();
				}
			});
	}

	/// <summary>
	/// Overwrites the stored tier; PassLevelExecuted calls this only when the new tier beats
	/// bestDiamonds.
	/// </summary>
	public void SetLevelRange (int value)
	{
		PlayerPrefs.SetInt ("LevelRange" + _Level, value);
	}

	public override void OnDestroy ()
	{
		base.OnDestroy ();

		// interval stays null if the time-pass state never turned true.
		if (interval != null)
			interval.Dispose ();
	}
}
