using UnityEngine;
using System;
using UniRx;

public class SkillsViewRocket : SkillsViewRocketViewBase
{
	public BoxCollider2D ButtonCollider;
	public UISprite uiSprite;
	private float _cooldown;
	private bool updateFillAmountSprite;
	
	public override void Awake()
	{
		base.Awake();  ZombieGameConfig config = ZombieGameConfig.Instance ();  if (ZombieSaveGame.InstanceUpgrade.RocketCooldown == 1) {  	ExecuteUpdateCooldown (Skills.CooldownTime * config.ValueRocketCooldownUpgrade / 100);  }
	}  public void CoolDown()  {  updateFillAmountSprite = true;  if (ZombieSaveGame.InstancePrizes.PrizesDestroyer >= 0) {  	ZombieSaveGame.InstancePrizes.PrizesDestroyer += 1;  }  _cooldown = Skills.CooldownTime;  ButtonCollider.enabled = false;  uiSprite.fillAmount = 1;  Observable.Timer(TimeSpan.FromMilliseconds(_cooldown)).Subscribe(l => {ButtonCollider.enabled = true; updateFillAmountSprite =false;uiSprite.fillAmount =0;});  }	public override void Update()
	{
		base.Update();  if (updateFillAmountSprite) {  	uiSprite.fillAmount -= 1/(_cooldown/1000)*1*Time.deltaTime;  }
	}
	
}
