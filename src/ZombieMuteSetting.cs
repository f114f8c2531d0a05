using UnityEngine;

/// <summary>
/// Music and sound mute. A mute button turns its category off when it plays and on when it is silent, and saves that
/// choice in PlayerPrefs "MuteMusic" / "MuteSound" (1 on, 0 muted; a missing key reads as on), which
/// SoundAndMusicVolumeChange applies at start. MuteMusic / MuteSound only set the live volume: the sliders call them
/// whenever their value changes, also when it is set from the saved volume at start, so they leave the saved choice as it is.
/// </summary>
public class ZombieMuteSetting : MonoBehaviour
{
    public virtual void ButtonMuteMusic()
    {
        bool on = AudioController.GetCategoryVolume("Music") == 0;
        PlayerPrefs.SetInt("MuteMusic", on ? 1 : 0);
        PlayerPrefs.Save();
        MuteMusic(on);
    }

    public virtual void ButtonMuteSound()
    {
        bool on = AudioController.GetCategoryVolume("Sound") == 0;
        PlayerPrefs.SetInt("MuteSound", on ? 1 : 0);
        PlayerPrefs.Save();
        MuteSound(on);
    }

    /// <summary>
    /// On restores the saved slider volume (full when none is saved, as the slider shows); muted
    /// sets the category to 0.
    /// </summary>
    public virtual void MuteMusic(bool _active)
    {
        AudioController.SetCategoryVolume("Music", _active ? PlayerPrefs.GetFloat("MusicVolume", 1) : 0);
    }

    public virtual void MuteSound(bool _active)
    {
        AudioController.SetCategoryVolume("Sound", _active ? PlayerPrefs.GetFloat("SoundVolume", 1) : 0);
    }
}
