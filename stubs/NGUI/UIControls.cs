// Replacement for NGUI: UIButton runs its onClick list when clicked; UISlider and UIToggle hold their value and run onChange when it changes.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	/// <summary>A click (also reached by SendMessage("OnClick")): runs onClick, unless a Collider2D on this object is disabled.</summary>
	public void OnClick()
	{
		foreach (var c in GetComponents<Collider2D>())
			if (!c.enabled) return;
		EventDelegate.Run(onClick);
	}
}

public class UISlider : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();
	[SerializeField] float mValue = 1f;

	/// <summary>0..1; a change runs onChange.</summary>
	public float value
	{
		get => mValue;
		set
		{
			float v = Mathf.Clamp01(value);
			if (v == mValue) return;
			mValue = v;
			EventDelegate.Run(onChange);
		}
	}
}

public class UIToggle : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();
	[SerializeField] bool mValue;

	/// <summary>A change runs onChange.</summary>
	public bool value
	{
		get => mValue;
		set
		{
			if (value == mValue) return;
			mValue = value;
			EventDelegate.Run(onChange);
		}
	}
}
