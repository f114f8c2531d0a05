/*
 * Volume and mute settings panel. Awake loads the saved volumes into the sliders, with a default
 * of 1. Start schedules a short coroutine that applies the saved mute flags and starts the menu
 * music. The slider callbacks save each new value and push it to its audio category.
 */
using UnityEngine;
using System.Collections;

public class SoundAndMusicVolumeChange : ZombieMuteSetting
{
	public UISlider MusicSlider;
	public UISlider SoundSlider;
	void Awake()
	{
		MusicSlider.value = PlayerPrefs.GetFloat ("MusicVolume",1);
		SoundSlider.value = PlayerPrefs.GetFloat ("SoundVolume",1);
	}
	void Start()
	{
		StartCoroutine (WaitForMute());
	}

	IEnumerator WaitForMute()
	{
		
		// Defers the mute work by 0.01 s instead of doing it inside Start.
		yield return new WaitForSeconds(0.01f);
		// A flag that was never saved defaults to 1, which takes the true branch.
		if (PlayerPrefs.GetInt ("MuteMusic",1) == 0) {
			
			MuteMusic (false);
		} else {
		
			MuteMusic (true);
		}
		
		if (PlayerPrefs.GetInt ("MuteSound",1) == 0) {
		
			MuteSound (false);
		} else {
			
			MuteSound (true);
		}
		
		
		AudioController.PlayMusic("Future World");
	}
	
	public void MusicChange()
	{
		// Passes true, the same value used when the saved flag is nonzero, before the volume is
		// written.
		MuteMusic (true);
		
			PlayerPrefs.SetFloat ("MusicVolume",MusicSlider.value);
			PlayerPrefs.Save ();
			// Reads back the value just saved, so the category volume equals the slider value.
			AudioController.SetCategoryVolume("Music",PlayerPrefs.GetFloat("MusicVolume"));
	}
	
	public void SoundChange()
	{
		MuteSound (true);
		
		PlayerPrefs.SetFloat ("SoundVolume",SoundSlider.value);
		PlayerPrefs.Save ();

		AudioController.SetCategoryVolume("Sound",PlayerPrefs.GetFloat("SoundVolume"));
	}
	public override void ButtonMuteMusic()
	{
		base.ButtonMuteMusic();
	}
	
	public override void ButtonMuteSound()
	{
		base.ButtonMuteSound();
	}
	
	
	
	public override void MuteMusic(bool _active)

	{
		base.MuteMusic (_active);

	}

	public override void MuteSound(bool _active)
	{
		base.MuteSound (_active);

	}
}
