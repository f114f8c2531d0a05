// Stand-in for Audio Toolkit's AudioController: no sound device, so Play makes no sound; category volumes are kept and read back.
using System.Collections.Generic;
using UnityEngine;

public static class AudioController
{
	static readonly Dictionary<string, float> volumes = new Dictionary<string, float>();

	static AudioController() { Engine.Resetting += volumes.Clear; }

	public static void Play(string audioId) { }
	public static void PlayMusic(string audioId) { }

	/// <summary>The volume last set for the category; 1 if none was.</summary>
	public static float GetCategoryVolume(string category) => volumes.TryGetValue(category, out var v) ? v : 1f;
	public static void SetCategoryVolume(string category, float volume) => volumes[category] = volume;
}
