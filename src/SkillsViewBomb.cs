using UnityEngine;
using System;
using UniRx;

public class SkillsViewBomb : SkillsViewBombViewBase
{
	public BoxCollider2D ButtonCollider;
	public UISprite uiSprite;
	private float _cooldown;
	private bool updateFillAmountSprite;
	
	public override void Awake()
	{
		base.Awake();  ZombieGameConfig config = ZombieGameConfig.Instance ();  if (ZombieSaveGame.InstanceUpgrade.BombCooldown == 1) {  	ExecuteUpdateCooldown (Skills.CooldownTime * config.ValueBombCooldownUpgrade / 100);  }
	}	public override void Start()
	{
		base.Start();  ZombieGetterandSetter.Instance.dragedChangeNotification += CoolDown;
	}  public void CoolDown(bool _draged)  {  updateFillAmountSprite = true;  _cooldown = Skills.CooldownTime;  ButtonCollider.enabled = false;  uiSprite.fillAmount = 1;  Observable.Timer(TimeSpan.FromMilliseconds(_cooldown)).Subscribe(l => {ButtonCollider.enabled = true; updateFillAmountSprite =false;uiSprite.fillAmount =0;});  }	public override void Update()
	{
		base.Update();  if (updateFillAmountSprite) {  	uiSprite.fillAmount -= 1/(_cooldown/1000)*1*Time.deltaTime;  }
	}	public override void OnDestroy()
	{
		base.OnDestroy();  ZombieGetterandSetter.Instance.dragedChangeNotification -= CoolDown;
	}
	
}
