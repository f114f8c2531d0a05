/*
 * Presents the purple sniper gun in the same way as the red gun: Awake applies config values and
 * saved upgrade levels, Start fills the clip, and an empty clip triggers a reload. Fire and reload
 * state changes are also forwarded to Gun.ParentAutoCharacter through cmdFireRate and cmdReload,
 * so the owning character follows the gun. Its delayed effects are tied to the gameObject with
 * DisposeWith.
 */
using System;
using UniRx;
using UnityEngine;
public class GunSniperView : GunSniperViewViewBase
{
    public GameObject BulletEffect;
    public GameObject BulletPrefab;
    public GameObject ReloadProgressTime;
    public Animator animator;

    public override void InstantiatePrefabChanged(bool value)
    {
        base.InstantiatePrefabChanged(value);

         if (value)
        {
            // The bullet spawns at the gun's own position, with no separate muzzle point.
            Instantiate(BulletPrefab, gameObject.transform.position, transform.rotation);
            AudioController.Play("PurpleFire");
            AudioController.Play("PurpleAfterFire");
        } 
    }

    public override void Awake()
    {
        base.Awake();
        var config = ZombieGameConfig.Instance();

        ExecuteUpdateClip(config.PurpleClip);
        ExecuteUpdateFirerate(config.PurpleFirerate);
        ExecuteUpdateTImeReload(config.PurpleRedloadTime);

        #region Upgrade

        if (ZombieSaveGame.InstanceTeamInfo.PurpleReload >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleReload; i++)
            {
                // Each level reads the current Gun.TimeReload, so every step is a percentage of
                // the value left by the one before.
                ExecuteUpdateTImeReload(Gun.TimeReload * config.ValuePurpleReloadTimeUpgrade / 100 * -1);
            }
        }

        if (ZombieSaveGame.InstanceTeamInfo.PurpleClip >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleClip; i++)
            {
                ExecuteUpdateClip(config.ValuePurpleClipUpgrade);
            }
        }

        if (ZombieSaveGame.InstanceTeamInfo.PurpleFireRate >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleFireRate; i++)
            {
                // Uses config.ValuePurpleFirerate as the per-level percentage.
                ExecuteUpdateFirerate(Gun.FireRate*config.ValuePurpleFirerate/100*-1);
            }
        }

        #endregion
    }

    public override void Start()
    {
        base.Start();
        ExecuteUpdateBulletsRemaining(Gun.ClipSize);
    }

    public override void BulletsRemainingChanged(Int32 value)
    {
        // The reload starts before the base class handles the new count.
        if (value == 0)
        {
            ExecuteReload();
        }
        base.BulletsRemainingChanged(value);
    }

    public override void FireStateChanged(Boolean value)
    {
        base.FireStateChanged(value);
        if (value)
        {
            // Both branches pass the fire state on to the parent character.
            Gun.ParentAutoCharacter.cmdFireRate.Execute(value);
            animator.SetTrigger("Fire");
            // The bullet effect shows for 100 ms.
            BulletEffect.SetActive(true);
            Observable.
            Timer(TimeSpan.FromMilliseconds(100)).
            Subscribe(l =>
            {
                BulletEffect.SetActive(false);
                return;
            }).DisposeWith(gameObject);

            

        }
       else
        {
            Gun.ParentAutoCharacter.cmdFireRate.Execute(value);

        }

    }

    public override void ReloadStateChanged(bool value)
    {
        base.ReloadStateChanged(value);

        if (value)
        {
            AudioController.Play("PurpleReload");
            // The character learns of a reload at once; the progress bar and animation follow 200
            // ms later.
            Gun.ParentAutoCharacter.cmdReload.Execute(value);
            Observable.
                 Timer(TimeSpan.FromMilliseconds(200)).
                 Subscribe(l =>
             {
                 ReloadProgressTime.SetActive(true);
                 animator.SetTrigger("Reload");

                 return;
             }).DisposeWith(gameObject);
        }


     
            if (value == false)
            {
                ReloadProgressTime.SetActive(false);
                animator.SetTrigger("Idle");
                // The end of the reload reaches the character only after a further 1000 ms.
                Observable.
                    Timer(TimeSpan.FromMilliseconds(1000)).
                    Subscribe(l =>
                    {
                        Gun.ParentAutoCharacter.cmdReload.Execute(value);
                        return;
                    }).DisposeWith(gameObject);

            }

    }
}
