/*
 * Shows the player's starting health in one label and updates the remaining-health label on every
 * health change.
 */
using UnityEngine;
using UniRx;
using Solvirel.AU;
using Solvirel.Ads;
using Solvirel.Iap;
using Solvirel.Social;

public class PlayerHUDView : PlayerHUDViewViewBase
{
	public UILabel InitHealth;
	public UILabel RemainingHealth;

	public override void HealthChanged (float value)
	{
		RemainingHealth.text = value.ToString ();
		base.HealthChanged (value);
	}

	public override void Start ()
	{
		InitHealth.text = _Health.ToString ();
	
		base.Start ();
	}
}
