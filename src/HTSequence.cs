/*
 * Holds one serializable sprite-sheet entry: prefab, offset, wait time, color, two cached object
 * links and play and foldOut flags.
 */
using UnityEngine;

[System.Serializable]
public class HTSequence
{
	[SerializeField]public GameObject spriteSheet;
	[SerializeField]public Vector3 offset;
	[SerializeField]public float waittingTime;
	[SerializeField]public Color color;




	//reference links to speedup the game
	[SerializeField]public GameObject spriteSheetRef;
	[SerializeField]public GameObject oldSpriteSheetRef;

	[SerializeField]public bool play;
	/// <summary>
	/// foldOut starts as true on each new instance.
	/// </summary>
	[SerializeField]public bool foldOut=true;

}
