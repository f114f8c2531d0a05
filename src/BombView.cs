/*
 * A bomb that takes its damage and stun time from config on Awake and then applies saved upgrades.
 * On Start it widens its circle collider by its range percent and destroys itself 1.2 s later.
 * While it exists, any enemy or boss entering the collider takes the bomb's damage. Enemies are
 * also stunned, with an effect spawned, when the saved mini-stun upgrade is 1.
 */
using System;
using Invert.MVP;
using UnityEngine;

public class BombView : BombViewViewBase
{
	public GameObject MiniStun;

	public CircleCollider2D CircleColliderBomb;

	public BombView()
	{
	}

	public override void Awake()
	{
		base.Awake();
		ZombieGameConfig zombieGameConfig = ZombieGameConfig.Instance();
		this.ExecuteUpdateDamage(zombieGameConfig.BombDamage);
		this.ExecutecmdTimeStun(zombieGameConfig.BombTimeStun);
		// Each bomb that wakes adds one to the saved prize counter, but only while that counter is
		// non-negative.
		if (ZombieSaveGame.InstancePrizes.PrizesBomberMan >= 0)
		{
			ZombieSaveGame.InstancePrizes.PrizesBomberMan++;
		}
		if (ZombieSaveGame.InstanceUpgrade.BombDamage == 1)
		{
			this.ExecuteUpdateDamage(this.Bomb.Damage * zombieGameConfig.ValueBombDamageUpgrade / 100f);
		}
		if (ZombieSaveGame.InstanceUpgrade.BombAOE == 1)
		{
			this.ExecuteUpdateAOE(zombieGameConfig.ValueBombAOEUpgrade);
		}
	}

	public override void Bind()
	{
		base.Bind();
		this.BindViewTrigger2DWith<EnemyView>(ExtendedCollisionBinding.CollisionEventType.Enter, (EnemyView enemyView) => {
			EnemyView view = enemyView.GetComponent<Collider2D>().gameObject.GetView<EnemyView>();
			view.ExecuteApplyDamage(this.Bomb.Damage);
			if (ZombieSaveGame.InstanceUpgrade.BombMiniStun == 1)
			{
				view.ExecuteStop(this.Bomb.TimeStun);
				UnityEngine.Object.Instantiate(this.MiniStun, view.gameObject.transform.position, Quaternion.identity);
			}
		});
		this.BindViewTrigger2DWith<BossView>(ExtendedCollisionBinding.CollisionEventType.Enter, (BossView bossView) => {
			BossView view = bossView.GetComponent<Collider2D>().gameObject.GetView<BossView>();
			view.ExecuteApplyDamage(this.Bomb.Damage);
		});
	}

	public override void Start()
	{
		base.Start();
		// Range acts as a percent growth: a radius of 2 with Range 50 becomes 2 + 2 * 50 / 100 =
		// 3.
		this.CircleColliderBomb.radius = this.CircleColliderBomb.radius + this.CircleColliderBomb.radius * this.Bomb.Range / 100f;
		UnityEngine.Object.Destroy(base.gameObject, 1.2f);
	}
}
