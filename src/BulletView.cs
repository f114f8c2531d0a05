/*
 * Bullet that, on Awake, sets its damage, stun and crit from config and saved team upgrades. On
 * Start it flies along its right vector at _Velocity and is destroyed after 5 s. On hitting an
 * enemy it deals its damage and may stun the enemy and spawn effects, while bosses and tombstones
 * only take damage. Its own health at or below 1 destroys it, which is what a boss's contact
 * damage causes.
 */
using System;
using System.Collections;
using Invert.MVP;
using UnityEngine;

public class BulletView : BulletViewViewBase
{
	public GameObject MiniStun;

	public GameObject EffectCrit;

	private bool miniStun;

	private bool checkEffectCrit;

	public float CritChance;

	public BulletView()
	{
	}

	public override void HealthChanged(float value)
	{
		base.HealthChanged(value);
		if (value <= 1f)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public override void Awake()
	{
		base.Awake();
		ZombieGameConfig zombieGameConfig = ZombieGameConfig.Instance();
		System.Random random = new System.Random();
		this.ExecuteUpdateDamage(zombieGameConfig.RedDamage);
		if (ZombieSaveGame.InstanceTeamInfo.RedDamage >= 1)
		{
			// UpdateDamage is called once per upgrade level with Damage times the upgrade percent
			// over 100, and Damage is read fresh on each call.
			for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedDamage; i++)
			{
				this.ExecuteUpdateDamage(this.Damageadble.Damage * zombieGameConfig.ValueRedDamageUpgrade / 100f);
			}
		}
		if (ZombieSaveGame.InstanceTeamInfo.RedSpecial >= 1)
		{
			// Random.Next(1, 100) excludes 100, so rolls run from 1 to 99.
			int stunRoll = random.Next(1, 100);
			int stunChance = zombieGameConfig.RedSpecialPercent;
			for (int j = 1; j <= ZombieSaveGame.InstanceTeamInfo.RedSpecial; j++)
			{
				// Integer arithmetic truncates at each step: a chance of 10 with a 50 percent
				// upgrade grows to 15, then to 22, over two levels.
				stunChance = stunChance + stunChance * zombieGameConfig.ValueRedSpecialPercentUpgrade / 100;
			}
			if (stunRoll <= stunChance)
			{
				this.miniStun = true;
			}
		}
		int critRoll = random.Next(1, 100);
		// The bullet crits if the roll is at most CritChance plus level times upgrade value times
		// 12 over 100; for example, 5 + 1 * 10 * 12 / 100 = 6.2, so rolls 1 to 6 crit.
		if (critRoll <= this.CritChance + ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange * (float)zombieGameConfig.ValueIncreseCritChangeUpgrade * 12f / 100f)
		{
			// Passes 1.5 times the current damage, which is the difference between 2.5x and 1x.
			this.ExecuteUpdateDamage(this.Bullet.Damage * 2.5f - this.Bullet.Damage);
			this.checkEffectCrit = true;
		}
	}

	public override void Bind()
	{
		base.Bind();
		this.BindViewTrigger2DWith<EnemyView>(ExtendedCollisionBinding.CollisionEventType.Enter, (EnemyView enemyView) => {
			DamageadbleViewBase view = enemyView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
			view.ExecuteApplyDamage(this.Damageadble.Damage);
			if (this.miniStun)
			{
				enemyView.GetComponent<Collider2D>().gameObject.GetView<EnemyView>().ExecuteStop(500f);
				UnityEngine.Object.Instantiate(this.MiniStun, base.gameObject.transform.position, Quaternion.identity);
			}
			if (this.checkEffectCrit)
			{
				UnityEngine.Object.Instantiate(this.EffectCrit, base.gameObject.transform.position, Quaternion.identity);
			}
		});
		this.BindViewTrigger2DWith<BossView>(ExtendedCollisionBinding.CollisionEventType.Enter, (BossView bossView) => {
			DamageadbleViewBase view = bossView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
			view.ExecuteApplyDamage(this.Damageadble.Damage);
		});
		this.BindViewTrigger2DWith<TombStoneView>(ExtendedCollisionBinding.CollisionEventType.Enter, (TombStoneView tombStoneView) => {
			DamageadbleViewBase view = tombStoneView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
			view.ExecuteApplyDamage(this.Damageadble.Damage);
		});
	}

	private IEnumerator WaitForDirection()

	{
		yield return new WaitForSeconds(0.01f);
		base.GetComponent<Rigidbody2D>().velocity = base.transform.right * this._Velocity;
		UnityEngine.Object.Destroy(base.gameObject, 5f);
	}

	public override void Start()
	{
		base.Start();
		base.GetComponent<Rigidbody2D>().velocity = base.transform.right * this._Velocity;
		UnityEngine.Object.Destroy(base.gameObject, 5f);
	}
}
