/*
 * Configures a purple projectile in Awake from the game config and saved upgrade levels (base
 * damage, damage upgrades, a chance of the special effect, a crit roll), launches it shortly after
 * Start, and damages enemies and bosses it touches. The special and crit flags set in Awake decide
 * which effects spawn on an enemy hit.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniRx;
using System;

public class PurpleBulletView : PurpleBulletViewViewBase
{
    public GameObject EffectPurpleSpecial;
    public GameObject EffectCrit;

    private bool checkPurpleSpecial;
    private bool checkEffectCrit;

    public float CritChance;

    public override void HealthChanged(float value)
    {
        base.HealthChanged(value);

        // Health at or below 1 removes the bullet at once.
        if (value <= 1)
        {
            Destroy(gameObject);
        }
    }

    public override void Awake()
    {
        base.Awake();

        ZombieGameConfig config = ZombieGameConfig.Instance();

        ExecuteUpdateDamage(config.PurpleDamage);

        System.Random random = new System.Random();

        if (ZombieSaveGame.InstanceTeamInfo.PurpleDamage >=1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleDamage; i++)
            {
                // One call per saved PurpleDamage level, each passing ValuePurpleDamageUpgrade
                // percent of Damageadble.Damage as it stands at that pass.
                ExecuteUpdateDamage(Damageadble.Damage * config.ValuePurpleDamageUpgrade/100);
            }
        }

        // Purple Special
        if (ZombieSaveGame.InstanceTeamInfo.PurpleSpecial >= 1)
        {
            // Next(1, 100) returns 1 to 99, so a percent of 99 or more always succeeds.
            int random_Percent = random.Next(1,100);
            int percent = config.PurpleSpecialPercent;         

            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleSpecial; i++)
            {               
                // Integer arithmetic compounds the chance per level, e.g. base 10 with
                // ValuePurpleSpecialPercent 20: 10 + 2 = 12, then 12 + 2 = 14, since 12 * 20 / 100
                // truncates to 2.
                percent = percent + ((percent * config.ValuePurpleSpecialPercent) / 100);
            }           

            if (random_Percent <= percent)
            {
                ExecuteUpdateHealth(1);
                checkPurpleSpecial = true;
            }
        }

        // Crit
        int random_Crit = random.Next(1, 100);
        // Example: CritChance 5, upgrade level 2 and ValueIncreseCritChangeUpgrade 10 give 7 after
        // the int cast, so rolls 1 to 7 crit.
        if (random_Crit <= (int)(CritChance + (ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange * config.ValueIncreseCritChangeUpgrade * 12 / 100)))
        {
            // The argument is 1.5 times the current Bullet.Damage, the gap between plain damage
            // and 2.5 times damage.
            ExecuteUpdateDamage((Bullet.Damage * 2.5f) - Bullet.Damage);
            checkEffectCrit = true;
        }

    }

    public override void Start()
    {
        base.Start();
        StartCoroutine(WaitForDirection());
    }

    IEnumerator WaitForDirection()
    {
        yield return new WaitForSeconds(0.01f);
        // Velocity is set once, 0.01 s after Start, along the facing at that moment; the bullet is
        // removed after 5 s if nothing destroys it first.
        GetComponent<Rigidbody2D>().velocity = transform.right * _Velocity;
        Destroy(gameObject , 5);
    }
    public override void Bind()
    {
        base.Bind();

        ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView>(this, CollisionEventType.Enter, (enemyView) =>
        {

            DamageadbleViewBase damageadble = enemyView
                   .GetComponent<Collider2D>()
                   .gameObject
                   .GetView<DamageadbleViewBase>();

            damageadble.ExecuteApplyDamage(Bullet.Damage);
              
            if (checkPurpleSpecial == true)
            {
                Instantiate(EffectPurpleSpecial, gameObject.transform.position, Quaternion.identity);
                // The special effect spawns on the first enemy hit only; the crit effect below
                // spawns on every enemy hit, because its flag is never cleared.
                checkPurpleSpecial = false;
            }
            if (checkEffectCrit == true)
            {
                Instantiate(EffectCrit, gameObject.transform.position, Quaternion.identity);
            }           
        
        });

        ExtendedCollisionBinding.BindViewTrigger2DWith<BossView>(this, CollisionEventType.Enter, (bossView) =>
        {

            DamageadbleViewBase damageadble = bossView
                   .GetComponent<Collider2D>()
                   .gameObject
                   .GetView<DamageadbleViewBase>();

            // Boss hits apply damage but spawn neither effect.
            damageadble.ExecuteApplyDamage(Bullet.Damage);        

        });

    }
}
