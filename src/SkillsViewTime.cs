using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UniRx;

public class SkillsViewTime : SkillsViewTimeViewBase
{
	public BoxCollider2D ButtonCollider;
	public GameObject StopTime;
	public UISprite uiSprite;
	private float _cooldown;
	private bool updateFillAmountSprite;
  public void CoolDown()  {  updateFillAmountSprite = true;  if (ZombieSaveGame.InstancePrizes.PrizesTimeKeeper >= 0) {  	ZombieSaveGame.InstancePrizes.PrizesTimeKeeper += 1;  }  _cooldown = _CooldownTime;  if (ZombieSaveGame.InstanceUpgrade.StopTimeFirtCooldown == 1) {  	_cooldown -= _cooldown * 5 / 100;  	if (ZombieSaveGame.InstanceUpgrade.StopTimeSecondCooldown == 1) {  		_cooldown -= _cooldown * 5 / 100;  	}  }  ButtonCollider.enabled = false;  uiSprite.fillAmount = 1;  Observable.Timer(TimeSpan.FromMilliseconds(_cooldown)).Subscribe(l => {ButtonCollider.enabled = true; updateFillAmountSprite =false;uiSprite.fillAmount =0;});  }	public override void Update()
	{
		base.Update();  if (updateFillAmountSprite) {  	uiSprite.fillAmount -= 1/(_cooldown/1000)*1*Time.deltaTime;  }
	}  public void Active ()  {  StopTime.SetActive (true);  StartCoroutine (WaitForeDeactive ());  }  IEnumerator WaitForeDeactive()  {  	yield return new WaitForSeconds (0.1f);  	StopTime.SetActive (false);  }
}
