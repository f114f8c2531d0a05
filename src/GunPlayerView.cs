/*
 * Presents the red player gun: Awake loads base clip, fire rate and reload time from the game
 * config and then applies each saved upgrade level in turn. Start fills the clip once those values
 * are final. The state callbacks spawn bullets, play the fire and reload animations, sounds and
 * muzzle flash, and mirror clip and ammo counts on labels. An empty clip starts a reload on its
 * own.
 */
using System;
using UniRx;
using UnityEngine;

public class GunPlayerView : GunPlayerViewViewBase
{
    public GameObject BulletPrefab;
    public GameObject PositionCreate;
    public GameObject FireEffectSprite;
    public Animator animator;
    public UILabel ClipSize;
    public UILabel BulletsRemaining;
    public GameObject ProgressBarReloadTime;

    public override void InstantiatePrefabChanged(bool value)
    {
        base.InstantiatePrefabChanged(value);

        if (value)
        {
            // Bullets spawn at PositionCreate, using the gun's own rotation.
            Instantiate(BulletPrefab, PositionCreate.transform.position, transform.rotation);
            AudioController.Play("RedFire");
        }
    }

    public override void Awake()
    {
        base.Awake();
        var config = ZombieGameConfig.Instance();

        ExecuteUpdateClip(config.RedClip);

        ExecuteUpdateFirerate(config.RedFirerate);
        ExecuteUpdateTImeReload(config.RedRealoadTime);

        #region Upgrade
        if (ZombieSaveGame.InstanceTeamInfo.RedClip >= 1)
        {
            // Each saved level applies the config step once, so level 3 calls ExecuteUpdateClip
            // three times.
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedClip; i++)
            {
                ExecuteUpdateClip(config.ValueRedClipUpgrade);
            }
        }

        if (ZombieSaveGame.InstanceTeamInfo.RedReload >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedReload; i++)
            {
                // Each pass reads the current Gun.TimeReload, e.g. 2 s with a 10 percent step
                // passes -0.2 on the first level.
                ExecuteUpdateTImeReload(Gun.TimeReload*config.ValueRedReloadTimeUpgrade/100*-1);
            }     
        }

        if (ZombieSaveGame.InstanceTeamInfo.RedFireRate >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedFireRate; i++)
            {
                ExecuteUpdateFirerate(Gun.FireRate * config.ValueRedFirerateUpgrade / 100 * -1);
            }
        }

        
        #endregion
    }

    public override void Start()
    {
        base.Start();
        // Runs after Awake, so the clip is filled to the upgraded size.
        ExecuteUpdateBulletsRemaining(Gun.ClipSize);
    }

    public void FireEffect()
    {
        // The muzzle sprite shows for 100 ms.
        FireEffectSprite.SetActive(true);
        Observable.
            Timer(TimeSpan.FromMilliseconds(100)).
            Subscribe(l =>
            {
                FireEffectSprite.SetActive(false);
                return;
            });
    }

    public override void FireStateChanged(bool value)
    {
        base.FireStateChanged(value);
        if (value)
        {
            animator.SetTrigger("Fire");
            FireEffect();

        }

    }

    public override void ReloadStateChanged(bool value)
    {
       if (value)
       {
           AudioController.Play("RedReload");
           // The reload animation and progress bar appear 200 ms after the sound.
           Observable.
                 Timer(TimeSpan.FromMilliseconds(200)).
                 Subscribe(l =>
                 {
                    
                     animator.SetTrigger("Reload");
                     ProgressBarReloadTime.SetActive(true);
                     return;
                 });
        }
       
            if (value == false)
            {
                ProgressBarReloadTime.SetActive(false);
                animator.SetTrigger("Idle");
            }

        base.ReloadStateChanged(value);


    }

    public override void ClipSizeChanged(Int32 value)
    {
        base.ClipSizeChanged(value);
        ClipSize.text = value.ToString();
    }

    public override void BulletsRemainingChanged(Int32 value)
    {
        base.BulletsRemainingChanged(value);
        BulletsRemaining.text = value.ToString();

        if (value == 0)
        {
            // An empty clip starts reloading with no player input.
            ExecuteReload();
        }

    }
}
