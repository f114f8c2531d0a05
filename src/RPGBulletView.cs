/*
 * Sets up a green hit area whose damage comes from the config and saved upgrade levels plus a crit
 * roll. It damages each enemy and boss entering its trigger while the collider is on, and removes
 * itself after 1.05 s.
 */
using UnityEngine;
using UniRx;
using System;

public class RPGBulletView : RPGBulletViewViewBase
{
    public CircleCollider2D ColliderCollision;
    public GameObject EffectCrit;

    private bool checkEffectCrit;

    public float CritChance;

    public override void Awake()
    {
        base.Awake();

        ZombieGameConfig config = ZombieGameConfig.Instance();
        System.Random random = new System.Random();

        ExecuteUpdateDamage(config.GreenDamage);

        if (ZombieSaveGame.InstanceTeamInfo.GreenDamage >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenDamage; i++)
            {
                // One call per saved GreenDamage level, each computed from RPGBullet.Damage as it
                // stands at that pass.
                ExecuteUpdateDamage(RPGBullet.Damage * config.ValueGreenDamageUpgrade / 100);
            }
        }

        //Crit
        int random_Crit = random.Next(1,100);
        // Strict < here, unlike <= in the purple bullet: a threshold of 7 crits on rolls 1 to 6.
        if (random_Crit < (int)(CritChance + (ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange * config.ValueIncreseCritChangeUpgrade * 12 / 100)))
        {
            ExecuteUpdateDamage((RPGBullet.Damage * 2.5f) - RPGBullet.Damage);
            checkEffectCrit = true;
        }
    }

    public override void Start()
    {
        base.Start();
        Observable.Timer(TimeSpan.FromMilliseconds(500))
                     .Subscribe((l) =>
                     {
                         // After 500 ms the collider is off, so only targets entering in the first
                         // half second take damage.
                         ColliderCollision.enabled = false;
                     });

        Destroy(gameObject,1.05f);

        AudioController.Play("GreenHit");
    }

    public override void Bind()
    {
        base.Bind();
        
        ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView>(this, CollisionEventType.Enter, (enemyView) =>
        {            
            EnemyView enemy = enemyView
                   .GetComponent<Collider2D>()
                   .gameObject
                   .GetView<EnemyView>();

            enemy.ExecuteApplyDamage(RPGBullet.Damage);

            // The crit effect spawns on every enemy hit; boss hits below spawn no effect.
            if (checkEffectCrit == true)
            {
                Instantiate(EffectCrit, gameObject.transform.position, Quaternion.identity);
            }

        });       


        ExtendedCollisionBinding.BindViewTrigger2DWith<BossView>(this, CollisionEventType.Enter, (bossView) =>
        {
            BossView boss = bossView
                   .GetComponent<Collider2D>()
                   .gameObject
                   .GetView<BossView>();

            boss.ExecuteApplyDamage(RPGBullet.Damage);

        });

    }
}
