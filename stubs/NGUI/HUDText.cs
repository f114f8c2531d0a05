// Replacement for NGUI's HUD Text add-on: HUDText shows floating texts for a while, HUDRoot publishes its object, UIFollowTarget holds its target.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Each Add shows a child UILabel for stayDuration plus fadeDuration seconds of unscaled time, then removes it.</summary>
public class HUDText : MonoBehaviour
{
	public float fadeDuration = 1f;
	readonly List<(UILabel label, float end)> entries = new List<(UILabel, float)>();

	public void Add(object text, Color color, float stayDuration)
	{
		var go = new GameObject("HUDText entry");
		go.transform.SetParent(transform, false);
		var label = go.AddComponent<UILabel>();
		label.text = text?.ToString() ?? "";
		label.color = color;
		entries.Add((label, Time.unscaledTime + stayDuration + fadeDuration));
	}

	void Update()
	{
		foreach (var e in entries.ToArray())
			if (Time.unscaledTime >= e.end)
			{
				entries.Remove(e);
				if (e.label != null) Destroy(e.label.gameObject);
			}
	}
}

/// <summary>The parent of the HUD texts: its object is published in Awake.</summary>
public class HUDRoot : MonoBehaviour
{
	public static GameObject go;
	void Awake() { go = gameObject; }
}

/// <summary>Keeps a UI object over a world object; here it only holds the target (there is no screen).</summary>
public class UIFollowTarget : MonoBehaviour
{
	public Transform target;
}
