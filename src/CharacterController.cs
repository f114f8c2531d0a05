/*
 * Handles the character's Fire command by running the base handler, then executing its gun's Fire
 * command.
 */
using UniRx;
using UnityEngine;

public class CharacterController : CharacterControllerBase
{
    public CharacterController()
    {
    }
    
    public override void InitializeCharacter(CharacterViewModel character)
    {
    }

	public override void Fire (CharacterViewModel character)
	{
		base.Fire (character);
		character.Gun.Fire.Execute(null);
	}
}
