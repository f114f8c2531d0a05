/*
 * Drives one on-screen enemy from its view-model: Update moves it left at a local speed, the skill
 * and stop callbacks zero that speed and restore it later, and HealthChanged redraws the health
 * bar, flashes the sprites and runs death. On death it pays gold into the saved and per-session
 * totals, bumps prize counters chosen by the last bullet type recorded in Bind, spawns a death
 * effect and a gold popup, and destroys itself. ZombieGetterandSetter.NumbersEnemy is shared with
 * every other enemy: Start adds one, and death or touching the player subtracts one. Enemies with
 * __id 100 get saved upgrades in Awake and pay a bonus instead of doing damage when they reach the
 * player.
 */
using System;
using DG.Tweening;
using UniRx;
using UnityEngine;

public class EnemyView : EnemyViewViewBase
{
    /// <summary>
    /// Units per second moved left in Update; zero while a skill or stop is active.
    /// </summary>
    private float speed;
    /// <summary>
    /// Set by StopExecuted and cleared by the StopTimeChanged timer, so a skill ending mid-stop
    /// does not restart movement.
    /// </summary>
    private Boolean stopState;
    protected Animator animator;

    public GameObject ActionDead;
    public GameObject HealthBar;
    /// <summary>
    /// Gold paid on death; zero or below skips the session tally and the white coin popup.
    /// </summary>
    public int MoneyDrop;
    public GameObject HUDText;

    private void ChangeColorSprite()
    {
        // Each completed red tween calls DefaulValueColor, which fades every child sprite back to
        // white over another 0.2 s.
        foreach (var spriteRenderer in GetComponentsInChildren<SpriteRenderer>())
        {
            spriteRenderer.DOColor(Color.red, 0.2f)
                .OnComplete(DefaulValueColor);
        }
    }

    private void DefaulValueColor()
    {
        foreach (var spriteRenderer in GetComponentsInChildren<SpriteRenderer>())
        {
            spriteRenderer.DOColor(Color.white, 0.2f);
        }
    }

    public override void Start()
    {
        base.Start();
        // Shared container and counter: the count is lowered again in HealthChanged on death and
        // in the player trigger in Bind.
        gameObject.transform.parent = ZombieGetterandSetter.EnemyContainer.transform;
        ZombieGetterandSetter.NumbersEnemy++;
    }   


    public override void SkillStateChanged(Boolean value)
    {
        // A starting skill freezes the enemy and plays its Skill animation.
        if (value == true)
        {
            speed = 0;
            animator.SetTrigger("Skill");
        }
        else if (stopState == false)
        {
            // Movement resumes only if no stop is in effect; otherwise the stop timer restores it.
            speed = Enemy.Speed;
            animator.SetTrigger("Idle");
        }
        base.SkillStateChanged(value);
    }

    public override void StopTimeChanged(Single value)
    {
        base.StopTimeChanged(value);
        // After value milliseconds the stop lifts, restoring speed and the animator whatever the
        // skill state is then.
        Observable.
            Timer(TimeSpan.FromMilliseconds(value)).
            Subscribe(l =>
            {
                speed = Enemy.Speed;
                stopState = false;
                if (animator!= null)
                {
                    animator.enabled = true;
                }

                return;
            });
    }
    public override void StopExecuted()
    {
        base.StopExecuted();
        // Freezes both movement and animation; StopTimeChanged schedules the release.
        speed = 0;
        animator.enabled = false;
        stopState = true;
    }

    public override void Awake()
    {
        base.Awake();
        var config = ZombieGameConfig.Instance();
        animator = gameObject.GetComponent<Animator>();

        // Saved upgrades add a percentage of the base stat, e.g. _Speed 2 with a 50 percent Sprint
        // value passes 1 to ExecuteSpeedChange.
        if (__id == 100)
        {
            if (ZombieSaveGame.InstanceUpgrade.Sprint == 1)
            {
                ExecuteSpeedChange((_Speed * config.ValueSprintUpgrade / 100));
            }

            if (ZombieSaveGame.InstanceUpgrade.Vanguard == 1)
            {
                ExecuteHealthChange((_Health * config.ValueVanguardUpgrade / 100));
            }

            if (ZombieSaveGame.InstanceUpgrade.Captain == 1)
            {
                ExecuteMoneyChange((int) (_Money * config.ValueCaptainUpgrade / 100));
            }
        }
    }

    public override void StateEnemyChanged(Invert.StateMachine.State value)
    {
        base.StateEnemyChanged(value);
    }

    public override void OnMove()
    {
        base.OnMove();
    }

    public override void OnHit()
    {
        animator.SetTrigger("MiniStun");
        base.OnHit();
    }

    public override void HealthChanged(Single value)
    {
        base.HealthChanged(value);
        ChangeColorSprite();
        var config = ZombieGameConfig.Instance();
        // Bar width follows the health fraction, e.g. 3 of 10 health gives an x scale of 0.3.
        HealthBar.transform.localScale = new Vector3(value / _Health, 1, 1);
        // Death runs once health reaches zero.
        if (value <= 0)
        {
            // The upgrade percentage is cut to a whole number before multiplying, e.g. MoneyDrop
            // 10, PlayMoneyDropAmount 1 and value 200 give 10 + 10 × 1 × 2 = 30.
            var money = MoneyDrop + MoneyDrop * ZombieSaveGame.InstanceUpgrade.PlayMoneyDropAmount * (int)(config.ValueGoldDropAmountUpgrade/100);
            if (MoneyDrop >= 0)
            {
                ZombieGetterandSetter.MoneyDrop = ZombieGetterandSetter.MoneyDrop + money;
            }

            // Saved money takes the drop even when it is negative; Update clamps the total back to
            // zero.
            ZombieSaveGame.Instance.Money = ZombieSaveGame.Instance.Money + money;
            ZombieGetterandSetter.NumbersEnemy--;

            // Prize counters below zero are left unchanged; zero or above count up by one.
            if (__id == 1)
            {
                if (ZombieSaveGame.InstancePrizes.PrizesWolfHater >= 0)
                {
                    ZombieSaveGame.InstancePrizes.PrizesWolfHater =
                        ZombieSaveGame.InstancePrizes.PrizesWolfHater + 1;
                }
            }

            // EnemyIntention holds the type of the last bullet that hit, set in Bind, so the
            // matching prize is credited.
            if (Enemy.EnemyIntention == EnemyIntention.CollisionRedBullet)
            {
                if (ZombieSaveGame.InstancePrizes.PrizesZomHunter >= 0)
                {
                    ZombieSaveGame.InstancePrizes.PrizesZomHunter =
                        ZombieSaveGame.InstancePrizes.PrizesZomHunter + 1;
                }
            }

            if (Enemy.EnemyIntention == EnemyIntention.CollisionPurpleBullet)
            {
                if (ZombieSaveGame.InstancePrizes.PrizesTrueAssassin >= 0)
                {
                    ZombieSaveGame.InstancePrizes.PrizesTrueAssassin =
                        ZombieSaveGame.InstancePrizes.PrizesTrueAssassin + 1;
                }
            }

            if (Enemy.EnemyIntention == EnemyIntention.CollisionGreenBullet)
            {
                if (ZombieSaveGame.InstancePrizes.PrizesRocky >= 0)
                {
                    ZombieSaveGame.InstancePrizes.PrizesRocky = ZombieSaveGame.InstancePrizes.PrizesRocky + 1;
                }
            }

            // Unity destroys the object at the end of the frame, so its position is still readable
            // for the effect below.
            Destroy(gameObject);
            var goEffect = (GameObject) Instantiate(ActionDead, gameObject.transform.position, Quaternion.identity);
            if (MoneyDrop > 0)
            {
                AudioController.Play("Coin");
                var HUD = NGUITools.AddChild(HUDRoot.go, HUDText);
                HUD.GetComponent<HUDText>().Add("+"+MoneyDrop.ToString("") +" Gold", Color.white, 0f);
                HUD.AddComponent<UIFollowTarget>().target = goEffect.transform;
            }
            else
            {
                // With no positive drop, only an __id 100 enemy shows a red popup and its own
                // death sound.
                if (__id == 100)
                {
                    AudioController.Play("BoDoiDie");
                    var HUD = NGUITools.AddChild(HUDRoot.go, HUDText);
                    HUD.GetComponent<HUDText>().Add(MoneyDrop.ToString("") + " Gold", Color.red, 0f);
                    HUD.AddComponent<UIFollowTarget>().target = goEffect.transform;
                }
            }

            AudioController.Play("ZDies");
        }

        // Health above _Health passes the negative difference, e.g. _Health 10 and value 12 pass
        // -2.
        if (value > _Health)
        {
            ExecuteHealthUp(_Health - value);
        }
    }

    public override void Update()
    {
        base.Update();
        // Moves left, in local space, by speed per second.
        gameObject.transform.Translate(-Vector3.right*speed*Time.deltaTime);
        if (ZombieSaveGame.Instance.Money < 0)
        {
            ZombieSaveGame.Instance.Money = 0;
        }

        // Plays during the last 0.1 s of each 8-second cycle, on every frame that falls inside it.
        if (Time.time % 8 > 7.9f)
        {
            AudioController.Play("ZombieGrunt");
        }
    }

    public override void Bind()
    {
        base.Bind();

        // Reaching the player ends the enemy: an __id 100 one pays a bonus, any other damages the
        // player by _Damage, and both are uncounted and destroyed.
        this.BindViewTrigger2DWith<PlayerView>(CollisionEventType.Enter, playerView =>
        {
            var damageableView = playerView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
            if (__id == 100)
            {
                // The friendly unit's bonus grows with the enemies alive now, e.g. Money 5 with 4
                // enemies gives 10 + 20 = 30 gold.
                ZombieGetterandSetter.MoneyBonus = ZombieGetterandSetter.MoneyBonus + (10 + Enemy.Money * ZombieGetterandSetter.NumbersEnemy);
                ZombieSaveGame.Instance.Money = ZombieSaveGame.Instance.Money + 10 + Enemy.Money * ZombieGetterandSetter.NumbersEnemy;
               
                if (ZombieSaveGame.InstancePrizes.PrizesTrueFriend >= 0)
                {
                    ZombieSaveGame.InstancePrizes.PrizesTrueFriend = ZombieSaveGame.InstancePrizes.PrizesTrueFriend + 1;
                }

                AudioController.Play("Bodoibonus");
                AudioController.Play("Coin");
            }
            else
            {
                damageableView.ExecuteApplyDamage(_Damage);
            }

            ZombieGetterandSetter.NumbersEnemy--;
            Destroy(gameObject);
        });

        this.BindViewTrigger2DWith<BulletView>(CollisionEventType.Enter, bulletView =>
        {
            var damageableView = 
                bulletView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
            // The damage goes to the bullet's own damageable view; the enemy only records the
            // bullet type here.
            damageableView.ExecuteApplyDamage(1);
            Enemy.EnemyIntention = EnemyIntention.CollisionRedBullet;

            if (ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes >=0)
            {
                ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes =
           ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes + 1;
            }
           
        });

        this.BindViewTrigger2DWith<PurpleBulletView>(CollisionEventType.Enter, bulletView =>
        {
            var damageableView =
                bulletView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
            damageableView.ExecuteApplyDamage(1);
            Enemy.EnemyIntention = EnemyIntention.CollisionPurpleBullet;

            if (ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes >= 0)
            {
                ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes =
           ZombieSaveGame.InstancePrizes.PrizesBulletsHaveEyes + 1;
            }

        });
        // RPG hits record only the type, for the death-time prize check.
        this.BindViewTrigger2DWith<RPGBulletView>(CollisionEventType.Enter, bulletView =>
        {
            Enemy.EnemyIntention = EnemyIntention.CollisionGreenBullet;
        });
    }

   }
