using UnityEngine;
using System;
using UniRx;

public class RPGGunView : RPGGunViewViewBase
{
	public Animator animator;
	public GameObject ReloadProgressTime;
	public BoxCollider2D ColliderCheck;
	
	public override void ReloadStateChanged(bool value)
	{
		// Reload start shows the progress bar and the Reload animation after a 200 ms delay;
		// reload end hides them and goes Idle at once.
		base.ReloadStateChanged(value);  if(value){    Observable.Timer(TimeSpan.FromMilliseconds(200)).Subscribe(l => { ReloadProgressTime.SetActive (true);  animator.SetTrigger("Reload");});  }  if (!value){ ReloadProgressTime.SetActive (false); animator.SetTrigger ("Idle");}
	}	public override void Awake()
	{
		// Config base values are set before the upgrades, since each reload or fire-rate level
		// passes minus a percentage of the gun's current value: 10 % of 2000 passes -200. Each
		// clip level adds a flat amount; level 0 applies nothing.
		base.Awake();  ZombieGameConfig config = ZombieGameConfig.Instance ();  ExecuteUpdateClip (config.GreenClip);  ExecuteUpdateFirerate (config.GreenFirerate);  ExecuteUpdateTImeReload (config.GreenReloadTime);  if(ZombieSaveGame.InstanceTeamInfo.GreenReload >=1)  {  	for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenReload; i++) {  		ExecuteUpdateTImeReload(Gun.TimeReload * config.ValueGreenReloadTime / 100 * -1);  	}  }  if(ZombieSaveGame.InstanceTeamInfo.GreenClip >=1)  {  	for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenClip; i++) {  		ExecuteUpdateClip(config.ValueGreenClipUpgrade);  	}  }  if(ZombieSaveGame.InstanceTeamInfo.GreenFireRate >=1)  {  	for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenFireRate; i++) {  		ExecuteUpdateFirerate(Gun.FireRate * config.ValueGreenFirerate / 100 * -1);  	}  }
	}	public override void Start()
	{
		base.Start();
	}
	
	public override void FireStateChanged(bool value)
	{
		// Unity sends no trigger events to a disabled collider, so it detects nothing while not
		// firing.
		base.FireStateChanged(value);   ColliderCheck.enabled = value;
	}
	
	public override void BulletsRemainingChanged(int value)
	{
		// An empty clip, 0 or below, starts the reload by itself.
		base.BulletsRemainingChanged(value);   if (value <= 0) {  	ExecuteReload ();  }
	}	public override ViewBase CreateRPGBulletsView (RPGBulletViewModel item)
	{
		// The rocket starts at the gun's position and rotation and is then detached, so it keeps
		// flying when the gun moves or is destroyed.
		string viewIdentifier = "RPGBullet";		ViewBase view = InstantiateView(viewIdentifier, item, this.transform.position, this.transform.rotation);    AudioController.Play ("MissileLaunch");  view.InitializeData(view.ViewModelObject);    view.transform.parent = null;  return view;
	}		public override void RPGBulletsAdded(ViewBase item)
	{		base.RPGBulletsAdded(item);
	}		public override void RPGBulletsRemoved(ViewBase item)
	{		base.RPGBulletsRemoved(item);
	}
	
	/// <summary>
	/// Any boss fires the gun; an EnemyView fires it only if tagged "Enemy".
	/// </summary>
	public override void Bind()
	{		base.Bind();    this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, (enemyView) => {if (enemyView.tag == "Enemy") {     	 animator.SetTrigger ("Fire");  	 ExecuteRPGFire();     };});    this.BindViewTrigger2DWith<BossView>(CollisionEventType.Enter, (bossView) => {     	 animator.SetTrigger ("Fire");  	 ExecuteRPGFire();     	});    }
}
