/*
 * Applies auto-character commands to its view model, always after the base handler. Firing
 * executes the gun's Fire command, rotation is stored as given, and the reload and fire-rate flags
 * are stored inverted.
 */
using UniRx;
using UnityEngine;

public class AutoCharacterController : AutoCharacterControllerBase
{
    public AutoCharacterController()
    {
    }

    public override void InitializeAutoCharacter(AutoCharacterViewModel autoCharacter)
    {
    }

	public override void Fire (AutoCharacterViewModel autoCharacter)
	{
		base.Fire (autoCharacter);
		autoCharacter.Gun.Fire.Execute(null);
	}

	public override void cmdRotation (AutoCharacterViewModel autoCharacter, float arg)
	{
		base.cmdRotation (autoCharacter, arg);
		autoCharacter.Rotation = arg;
	}

	public override void cmdReload (AutoCharacterViewModel autoCharacter, bool arg)
	{
		base.cmdReload (autoCharacter, arg);
		// ReloadState gets the negation of arg, so passing true sets it false; FireRateState below
		// works the same way.
		autoCharacter.ReloadState = !arg;
	}

	public override void cmdFireRate (AutoCharacterViewModel autoCharacter, bool arg)
	{
		base.cmdFireRate (autoCharacter, arg);
		autoCharacter.FireRateState = !arg;
	}
}
