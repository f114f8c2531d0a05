using UnityEngine;

/// <summary>
/// Music and sound mute. The state is saved in PlayerPrefs "MuteMusic" / "MuteSound" (1 on,
/// 0 muted; a missing key reads as on), which SoundAndMusicVolumeChange applies at start.
/// </summary>
public class ZombieMuteSetting : MonoBehaviour
{
    public virtual void ButtonMuteMusic()
    {
        MuteMusic(PlayerPrefs.GetInt("MuteMusic", 1) == 0);
    }

    public virtual void ButtonMuteSound()
    {
        MuteSound(PlayerPrefs.GetInt("MuteSound", 1) == 0);
    }

    /// <summary>
    /// On restores the saved slider volume (full when none is saved, as the slider shows); muted
    /// sets the category to 0.
    /// </summary>
    public virtual void MuteMusic(bool _active)
    {
        PlayerPrefs.SetInt("MuteMusic", _active ? 1 : 0);
        PlayerPrefs.Save();
        AudioController.SetCategoryVolume("Music", _active ? PlayerPrefs.GetFloat("MusicVolume", 1) : 0);
    }

    public virtual void MuteSound(bool _active)
    {
        PlayerPrefs.SetInt("MuteSound", _active ? 1 : 0);
        PlayerPrefs.Save();
        AudioController.SetCategoryVolume("Sound", _active ? PlayerPrefs.GetFloat("SoundVolume", 1) : 0);
    }
}
