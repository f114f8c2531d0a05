/*
 * Every frame, after Update, swaps each child SpriteRenderer's sprite for the same-named sprite
 * loaded from Resources under "Characters/" plus spriteSheetName.
 */
using UnityEngine;
using System;

public class ReSkinAnimation : MonoBehaviour
{
	public string spriteSheetName;
	void LateUpdate ()
	{
		Sprite[] allSprites=Resources.LoadAll<Sprite>("Characters/"+spriteSheetName);
		SpriteRenderer[] renderers = GetComponentsInChildren<SpriteRenderer> ();
		foreach (SpriteRenderer item in renderers) {
			string spriteName = item.sprite.name;
			Sprite newSprite=System.Array.Find<Sprite>(allSprites,(Sprite sprite)=>sprite.name==spriteName);
			// Renderers with no same-named match keep their current sprite.
			if(newSprite)
			{
				item.sprite=newSprite;
			}
		}
	}

}
