/*
 * On Awake, applies the saved music and sound volumes, each defaulting to 1, to their audio
 * categories.
 */
using UnityEngine;

public class VolumeValueStoring : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		AudioController.SetCategoryVolume("Music",PlayerPrefs.GetFloat("MusicVolume", 1));
		AudioController.SetCategoryVolume("Sound",PlayerPrefs.GetFloat("SoundVolume", 1));
	}
	
	void Start () {
	
	}
}
