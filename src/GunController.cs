using System;
using UniRx;

/// <summary>
/// Gun shared by the red and purple soldiers and, through RPGGunController, the green RPG. FireState
/// is true for FireRate ms after a shot (the gun views animate on it), and InstantiatePrefab pulses
/// once per shot (the gun views spawn the bullet on it).
/// </summary>
public class GunController : GunControllerBase
{
	public GunController()
	{
	}

	public override void InitializeGun(GunViewModel gun)
	{
	}

	public override void Fire (GunViewModel gun)
	{
		base.Fire (gun);
		// The hand-aimed soldier asks every fixed frame, so shots are refused while the last one is
		// still within FireRate, while reloading, and with an empty clip.
		if (gun.FireState || gun.ReloadState || gun.BulletsRemaining <= 0)
		{
			return;
		}
		gun.FireState = true;
		gun.InstantiatePrefab = true;
		gun.InstantiatePrefab = false;
		// At zero the gun views execute Reload.
		gun.BulletsRemaining -= 1;
		Observable.Timer(TimeSpan.FromMilliseconds(gun.FireRate)).Subscribe(l => {
			gun.FireState = false;
		});
	}

	public override void Reload (GunViewModel gun)
	{
		base.Reload (gun);
		// A reload already under way is not restarted.
		if (gun.ReloadState)
		{
			return;
		}
		gun.ReloadState = true;
		Observable.Timer(TimeSpan.FromMilliseconds(gun.TimeReload)).Subscribe(l => {
			gun.BulletsRemaining = gun.ClipSize;
			gun.ReloadState = false;
		});
	}

	/// <summary>
	/// The three stat commands add their argument: the views pass the config value first, then
	/// the upgrade steps (negative percentages of the current value for fire rate and reload).
	/// </summary>
	public override void UpdateFirerate (GunViewModel gun, float arg)
	{
		base.UpdateFirerate (gun, arg);
		gun.FireRate += arg;
	}

	public override void UpdateClip (GunViewModel gun, int arg)
	{
		base.UpdateClip (gun, arg);
		gun.ClipSize += arg;
	}

	public override void UpdateTImeReload (GunViewModel gun, float arg)
	{
		base.UpdateTImeReload (gun, arg);
		gun.TimeReload += arg;
	}

	public override void UpdateBulletsRemaining (GunViewModel gun, int arg)
	{
		base.UpdateBulletsRemaining (gun, arg);
		// Sets the count: the views fill the clip in Start.
		gun.BulletsRemaining = arg;
	}
}
