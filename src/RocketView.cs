using UnityEngine;
using System;
using UniRx;

public class RocketView : RocketViewViewBase
{
	public BoxCollider2D RocketCollider;
	
	public override void Awake()
	{
		// Each upgrade is saved as 1 once bought; the damage upgrade adds a percentage of the
		// current value, so 200 with 25 % gains 50.
		base.Awake();  ZombieGameConfig config = ZombieGameConfig.Instance ();  if (ZombieSaveGame.InstanceUpgrade.RocketDamage == 1) { ExecuteUpdateDamage (Rocket.Damage * config.ValueRocketDamageUpgrade/100);  }  if (ZombieSaveGame.InstanceUpgrade.RocketAOE == 1) {  	ExecuteUpdateAOE (config.ValueRocketAOEUpgrade);  }
	}	public override void Start()
	{
		// The collider grows by Range percent on each axis, 2 becoming 3 at 50; it hits only
		// during the first second of the 3.5 s explosion.
		base.Start();  RocketCollider.size = new Vector2(RocketCollider.size.x  + (RocketCollider.size.x * Rocket.Range / 100),RocketCollider.size.y  + (RocketCollider.size.y * Rocket.Range / 100));  AudioController.Play ("NuclearExp");  Destroy (this.gameObject, 3.5f);  Observable.Timer(TimeSpan.FromSeconds(1)).Subscribe(l => {RocketCollider.enabled= false;});
	}	public override void Bind()
	{
		this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, (enemyView) => { enemyView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>().ExecuteApplyDamage(Rocket.Damage);});    this.BindViewTrigger2DWith<BossView>(CollisionEventType.Enter, (bossView) => { bossView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>().ExecuteApplyDamage(Rocket.Damage);});      base.Bind();
	}
	
}
