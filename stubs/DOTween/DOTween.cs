// Replacement for DOTween: SpriteRenderer.DOColor tweens run on the frame loop (scaled time) and fire OnComplete at their end.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public abstract class Tween
	{
		internal object target;
		internal float duration, elapsed;
		internal bool backwards;
		internal TweenCallback onComplete;
		internal abstract void Apply(float t);
	}

	public sealed class Tweener : Tween
	{
		readonly Action<float> apply;
		internal Tweener(object target, float duration, Action<float> apply) { this.target = target; this.duration = duration; this.apply = apply; }
		internal override void Apply(float t) => apply(t);
	}

	/// <summary>Runs the live tweens once a frame on Time.deltaTime (so a pause holds them). A tween that reaches its end
	/// applies the end value, is removed and fires OnComplete; one played back to its start is removed; one whose target
	/// was destroyed is dropped without callbacks.</summary>
	public static class DOTween
	{
		static readonly List<Tween> tweens = new List<Tween>();

		static DOTween()
		{
			Engine.FrameTick += Tick;
			Engine.Resetting += tweens.Clear;
		}

		internal static T Start<T>(T t) where T : Tween { tweens.Add(t); return t; }

		/// <summary>Plays forward the tweens whose target is id; returns how many.</summary>
		public static int PlayForward(object id) => SetDirection(id, false);

		/// <summary>Plays backwards the tweens whose target is id; returns how many.</summary>
		public static int PlayBackwards(object id) => SetDirection(id, true);

		static int SetDirection(object id, bool backwards)
		{
			int n = 0;
			foreach (var t in tweens)
				if (Equals(t.target, id)) { t.backwards = backwards; n++; }
			return n;
		}

		static void Tick()
		{
			foreach (var t in tweens.ToArray())
			{
				if (t.target is UnityEngine.Object o && o == null) { tweens.Remove(t); continue; }
				t.elapsed = Mathf.Clamp(t.elapsed + (t.backwards ? -Time.deltaTime : Time.deltaTime), 0f, t.duration);
				float f = t.duration > 0f ? t.elapsed / t.duration : t.backwards ? 0f : 1f;
				if (f > 1f - 1e-4f) f = 1f;
				Engine.SafeCall(() => t.Apply(f));
				if (t.backwards ? f > 0f : f < 1f) continue;
				tweens.Remove(t);
				if (!t.backwards && t.onComplete != null) Engine.SafeCall(() => t.onComplete());
			}
		}
	}

	public static class ShortcutExtensions
	{
		/// <summary>Tweens the renderer's colour from its current one to endValue over duration seconds.</summary>
		public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
		{
			var start = target.color;
			return DOTween.Start(new Tweener(target, duration, f => target.color = Color.Lerp(start, endValue, f)));
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onComplete = action;
			return t;
		}
	}
}
