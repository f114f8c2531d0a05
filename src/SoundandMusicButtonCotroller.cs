/*
 * Toggles the music and sound categories between silent and their saved volumes. Sprite names on
 * the button and its background record which state is shown. Start switches a button to its off
 * sprites when its category volume is already 0. Each toggle plays a click, then turns the
 * category on or off.
 */
using UnityEngine;

public class SoundandMusicButtonCotroller : MonoBehaviour {
	
	public UISprite MusicBtn;
	public UISprite SoundBtn;
	public UISprite BgMusicBtn;
	public UISprite BgSoundBtn;

	// Use this for initialization
	void Start () {
	
		// Only sets the off sprites here; a nonzero volume leaves the sprites as they are.
		if(AudioController.GetCategoryVolume("Music") == 0)
		{
			MusicBtn.spriteName = "Play_music1";
			BgMusicBtn.spriteName = "Play_buttonOff";
		}
		if(AudioController.GetCategoryVolume("Sound") == 0)
		{
			SoundBtn.spriteName = "Play_volumes1";
			BgSoundBtn.spriteName = "Play_buttonOff";
		}

	}
	
	// Update is called once per frame
	void Update () {
	}
	 
	public void MusicButton()
	{
		AudioController.Play("Button Click");
		// Turning on needs zero volume and both off sprites. Any mismatch, such as zero volume
		// with on sprites, falls to the else branch and forces the category off.
		if(AudioController.GetCategoryVolume("Music")==0 && MusicBtn.spriteName == "Play_music1" && BgMusicBtn.spriteName == "Play_buttonOff")
		{
			MusicBtn.spriteName = "Play_music";
			BgMusicBtn.spriteName = "Play_buttonOn";
			// Restores the saved slider volume, or 1 if none was saved.
			AudioController.SetCategoryVolume("Music",PlayerPrefs.GetFloat("MusicVolume", 1));

		}
		else
		{
			MusicBtn.spriteName = "Play_music1";
			BgMusicBtn.spriteName = "Play_buttonOff";
			AudioController.SetCategoryVolume("Music",0);
		}
	 
	}
	
	public void SoundButton()
	{
		AudioController.Play("Button Click");
		// The same toggle rule as MusicButton, applied to the Sound category and its sprites.
		if(AudioController.GetCategoryVolume("Sound")==0 && SoundBtn.spriteName == "Play_volumes1" && BgSoundBtn.spriteName == "Play_buttonOff")
		{
			SoundBtn.spriteName = "Play_volumes";
			BgSoundBtn.spriteName = "Play_buttonOn";
			AudioController.SetCategoryVolume("Sound",PlayerPrefs.GetFloat("SoundVolume", 1));
		}
		else
		{
			SoundBtn.spriteName = "Play_volumes1";
			BgSoundBtn.spriteName = "Play_buttonOff";
			AudioController.SetCategoryVolume("Sound",0);
		}
		
	}
}
