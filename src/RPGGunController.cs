/*
 * Drives an RPG gun view model through timed fire and reload cycles using UniRx timers.
 * Initialization arms firing with one round, then fills the clip 100 ms later. Each fire spends a
 * round, disarms FireState, adds a bullet and may add a second one from a team upgrade. It re-arms
 * after FireRate milliseconds only while rounds remain, and reload refills and re-arms after
 * TimeReload milliseconds.
 */
using System;
using UniRx;
using UnityEngine;

public class RPGGunController : RPGGunControllerBase
{
    public override void InitializeRPGGun(RPGGunViewModel rPGGun)
    {
        rPGGun.FireState = true;
        rPGGun.BulletsRemaining = 1;
        Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(_ =>
        {
            rPGGun.BulletsRemaining = rPGGun.ClipSize;
        });
    }

    public override void RPGFire(RPGGunViewModel rPGGun)
    {
        ZombieGameConfig GameConfig = ZombieGameConfig.Instance();
        base.RPGFire(rPGGun);
        rPGGun.BulletsRemaining -= 1;
        rPGGun.FireState = false;
        rPGGun.RPGBullets.Add(RPGBulletController.CreateRPGBullet());
        if (ZombieSaveGame.InstanceTeamInfo.GreenSpecial >= 1f)
        {
            System.Random random = new System.Random();
            // Next(1, 100) excludes the upper bound, so value falls in 1 to 99.
            int value = random.Next(1, 100);
            int percent = GameConfig.GreenSpecialPercent;
            // Comparing the int counter to the float upgrade level makes the loop run once per
            // whole level.
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenSpecial; i++)
            {
                // Each pass grows percent by ValueGreenSpecialPercent percent of its current
                // value, kept as an int; for example 10 with 50 over two levels gives 15, then 22.
                percent += percent * GameConfig.ValueGreenSpecialPercent/100;
            }
            if (value <= percent)
            {
                rPGGun.RPGBullets.Add(RPGBulletController.CreateRPGBullet());
            }
        }
        // After the last round, FireState stays false until Reload sets it again.
        if (rPGGun.BulletsRemaining >= 1)
        {
            Observable.Timer(TimeSpan.FromMilliseconds(rPGGun.FireRate)).Subscribe(l => { rPGGun.FireState = true; });
        }
    }

    public override void Reload(GunViewModel gun)
    {
        base.Reload(gun);
        gun.ReloadState = true;
        Observable.Timer(TimeSpan.FromMilliseconds(gun.TimeReload)).Subscribe(l =>
        {
            gun.FireState = true;
            gun.BulletsRemaining = gun.ClipSize;
            gun.ReloadState = false;
        });
    }

    public override void UpdateClip(GunViewModel gun, int arg)
    {
        base.UpdateClip(gun, arg);
    }

    public override void UpdateFirerate(GunViewModel gun, float arg)
    {
        base.UpdateFirerate(gun, arg);
    }

    public override void UpdateTImeReload(GunViewModel gun, float arg)
    {
        base.UpdateTImeReload(gun, arg);
    }
}
