/*
 * Sets up the player. Awake loads health from the game config and, when PlayInCreaseBaseHP is 1,
 * applies an extra percentage. Health at or below zero shows 0 and fails the level. The Button
 * methods forward UI presses to their commands. On trigger contact with an enemy, it spawns
 * floating damage and gold texts that follow a HUD target and plays a randomly chosen voice clip
 * for damage.
 */
using UnityEngine;
using System;
using UniRx;
using Solvirel.AU;
using Solvirel.Ads;
using Solvirel.Iap;
using Solvirel.Social;

public class PlayerView : PlayerViewViewBase
{
	public UILabel InitHealth;
	public UILabel RemainingHealth;
	public GameObject Bullet;
	public GameObject Gun;
	public GameObject HUDTextHealth;
	public GameObject HUDTextTarget;
	public GameObject HUDTextMoney;

	public override void Awake ()
	{
		base.Awake ();
		var gameConfig = ZombieGameConfig.Instance ();
		ExecutecmdUpdateHealth (gameConfig.HealthPlayer);
		if (ZombieSaveGame.InstanceUpgrade.PlayInCreaseBaseHP == 1) {
			// Passes ValueIncreaseBaseHPChangeUpgrade percent of the health just set, so 100
			// health and 20 give 20; the cast drops any fraction.
			ExecutecmdUpdateHealth ((int)(Player.Health * gameConfig.ValueIncreaseBaseHPChangeUpgrade / 100f));
		}
	}

	public override void Start ()
	{
		base.Start ();
		InitHealth.text = Player.Health.ToString ();
	}

	public override void HealthChanged (float value)
	{
		base.HealthChanged (value);
		RemainingHealth.text = value.ToString ();

		if (value <= 0) {
			// Shows 0 instead of a negative value.
			RemainingHealth.text = "0";

			ExecuteNotPassLevel ();
		}
	}

	public void ButtonBomb ()
	{
		ExecutecmdBomb ();
	}

	public void ButtonRocket ()
	{
		ExecutecmdRocket ();
	}

	public void ButtonStopTime ()
	{
		ExecutecmdStopTime ();
	}

	public void ButtonReload ()
	{
		ExecuteReload ();
	}

	public override void Bind ()
	{
		base.Bind ();
		// One generator per Bind, reused across hits; Next(0, 2) returns 0 or 1, picking one of
		// the two voice clips.
		System.Random random = new System.Random ();

		ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView> (this, CollisionEventType.Enter, enemyView => {
			if (enemyView._Damage >= 1) {
				GameObject textHealth = NGUITools.AddChild (HUDRoot.go, HUDTextHealth);
				textHealth.GetComponent<HUDText> ().Add ("- " + enemyView._Damage.ToString () + " ♥", Color.white, 0f);
				textHealth.AddComponent<UIFollowTarget> ().target = HUDTextTarget.transform;
				int next;
				next = random.Next (0, 2);
				if (next == 0)
					AudioController.Play ("PlayerDownHPMan");

				else
					AudioController.Play ("PlayerDownHPWoman");
			}
			if (enemyView.Enemy.Money > 0) {
				GameObject textMoney = NGUITools.AddChild (HUDRoot.go, HUDTextMoney);
				// The shown gold is 10 plus Money times the live enemy count, e.g. 5 money with 3
				// enemies shows "+ 25 Gold".
				textMoney.GetComponent<HUDText> ().Add ("+ " + (10 + enemyView.Enemy.Money * ZombieGetterandSetter.NumbersEnemy) + " Gold", Color.white, 0f);
				textMoney.AddComponent<UIFollowTarget> ().target = HUDTextTarget.transform;
			}
		});
	}
}
