// Replacement for NGUI tweens: UITweener and TweenPosition/TweenScale/TweenAlpha/TweenColor, played over delay and duration on the unscaled clock.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Moves a factor between 0 (from) and 1 (to) over duration seconds of unscaled time (so it runs while timeScale is 0).
/// A tween runs while enabled, as in NGUI: becoming enabled (also in the scene at start) or a Play* call starts a run,
/// which waits the delay read at that moment, then goes towards 1 (forward) or 0 (reverse) from wherever the factor
/// is. Playing while already running only changes direction. A Once tween disables itself at the end and then runs
/// onFinished (each time, in either direction); Loop and PingPong run until disabled. Disabling stops it where it is.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
	public enum Style { Once, Loop, PingPong }

	public Style style = Style.Once;
	public float delay;
	public float duration = 1f;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	const float Eps = 1e-4f;
	float factor, startFactor, startTime;
	int direction = 1;
	bool running;

	/// <summary>Where the tween stands: 0 at from, 1 at to.</summary>
	public float tweenFactor => factor;

	public void PlayForward() => Play(true);
	public void PlayReverse() => Play(false);

	public void Play(bool forward = true)
	{
		direction = forward ? 1 : -1;
		if (!running || !enabled) Begin();
		else if (Time.unscaledTime >= startTime) { startTime = Time.unscaledTime; startFactor = factor; }
		enabled = true;
	}

	void Begin() { running = true; startTime = Time.unscaledTime + delay; startFactor = factor; }
	void OnEnable() { if (!running) Begin(); }
	void OnDisable() { running = false; }

	/// <summary>Jumps to the start of the current direction (from when forward); an enabled tween runs again from there.</summary>
	public void ResetToBeginning()
	{
		factor = direction > 0 ? 0f : 1f;
		Sample(factor);
		if (enabled) Begin(); else running = false;
	}

	/// <summary>Replaces the onFinished list with this one callback, which stays after firing.</summary>
	public void SetOnFinished(EventDelegate.Callback call)
	{
		onFinished.Clear();
		EventDelegate.Add(onFinished, call);
	}

	public void RemoveOnFinished(EventDelegate del) => onFinished.Remove(del);

	void Update()
	{
		float now = Time.unscaledTime;
		if (!running || now < startTime) return;
		float raw = duration > 0f ? startFactor + direction * (now - startTime) / duration : direction > 0 ? 1f : 0f;
		if (style == Style.Loop) { factor = raw - (float)Math.Floor(raw); Sample(factor); return; }
		if (style == Style.PingPong) { float m = raw - 2f * (float)Math.Floor(raw / 2f); factor = m <= 1f ? m : 2f - m; Sample(factor); return; }
		bool done = direction > 0 ? raw >= 1f - Eps : raw <= Eps;
		factor = done ? (direction > 0 ? 1f : 0f) : Mathf.Clamp01(raw);
		Sample(factor);
		if (!done) return;
		running = false;
		enabled = false;
		EventDelegate.Run(onFinished);
	}

	/// <summary>Applies the value at factor f (0 = from, 1 = to).</summary>
	protected abstract void Sample(float f);
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;
	protected override void Sample(float f) => transform.localPosition = Vector3.Lerp(from, to, f);
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one, to = Vector3.one;
	protected override void Sample(float f) => transform.localScale = Vector3.Lerp(from, to, f);
}

/// <summary>The alpha goes to a UIWidget on this object (its colour's alpha), else to a UIPanel, else is only kept.</summary>
public class TweenAlpha : UITweener
{
	public float from = 1f, to = 1f;
	float current = 1f;

	public float value
	{
		get => current;
		set
		{
			current = value;
			var w = GetComponent<UIWidget>();
			if (w != null) { var c = w.color; c.a = value; w.color = c; return; }
			var p = GetComponent<UIPanel>();
			if (p != null) p.alpha = value;
		}
	}

	protected override void Sample(float f) => value = Mathf.Lerp(from, to, f);
}

/// <summary>The colour goes to a UIWidget on this object, else is only kept.</summary>
public class TweenColor : UITweener
{
	public Color from = Color.white, to = Color.white;
	Color current = Color.white;

	public Color value
	{
		get => current;
		set
		{
			current = value;
			var w = GetComponent<UIWidget>();
			if (w != null) w.color = value;
		}
	}

	protected override void Sample(float f) => value = Color.Lerp(from, to, f);
}
