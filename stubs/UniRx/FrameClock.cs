// Replacement for UniRx: the scheduler that runs timers, per-frame and fixed-step streams on the engine's frame loop, plus internal observable helpers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UniRx
{
	/// <summary>Timers count game time (Time.time, so they stop while Time.timeScale is 0) and fire in Engine.FrameTick; fixed streams fire in Engine.FixedTick.
	/// Each callback runs through Engine.SafeCall; disposing an entry, also from inside its own callback, stops it.</summary>
	internal static class FrameClock
	{
		const float Eps = 1e-4f;

		sealed class Entry : IDisposable
		{
			public Action<long> Next;
			public Action Done;
			public float Due;
			public float? Period;
			public long Count;
			public Component Owner;
			public int Frame;
			public bool Disposed;
			public void Dispose() => Disposed = true;
		}

		static readonly List<Entry> timers = new List<Entry>(), updates = new List<Entry>(), fixeds = new List<Entry>();
		static readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();

		static FrameClock()
		{
			Engine.FrameTick += Tick;
			Engine.FixedTick += FixedTick;
			Engine.Resetting += () => { timers.Clear(); updates.Clear(); fixeds.Clear(); posted.Clear(); };
		}

		public static IDisposable AddTimer(IObserver<long> o, float due, float? period)
		{
			var e = new Entry { Next = o.OnNext, Done = o.OnCompleted, Due = Time.time + Math.Max(0f, due), Period = period };
			timers.Add(e);
			return e;
		}

		public static IDisposable AddFixed(IObserver<long> o)
		{
			var e = new Entry { Next = o.OnNext };
			fixeds.Add(e);
			return e;
		}

		public static IDisposable AddUpdate(Component owner, IObserver<Unit> o)
		{
			var e = new Entry { Next = _ => o.OnNext(Unit.Default), Done = o.OnCompleted, Owner = owner, Frame = Time.frameCount };
			updates.Add(e);
			return e;
		}

		/// <summary>Queues an action from any thread for the next frame tick (also the service stand-ins' answers).</summary>
		public static void Post(Action a) => posted.Enqueue(a);

		static void Tick()
		{
			for (int n = posted.Count; n > 0 && posted.TryDequeue(out var a); n--) Engine.SafeCall(a);
			foreach (var e in updates.ToArray())
			{
				if (e.Disposed || e.Frame == Time.frameCount) continue;
				if (e.Owner == null) { e.Disposed = true; Engine.SafeCall(e.Done); }
				else if (e.Owner.gameObject.activeInHierarchy) Fire(e);
			}
			updates.RemoveAll(e => e.Disposed);

			float now = Time.time;
			foreach (var e in timers.Where(t => !t.Disposed && now >= t.Due - Eps).OrderBy(t => t.Due).ToArray())
			{
				if (e.Disposed) continue;
				if (e.Period is float p) e.Due += p;
				else e.Disposed = true;
				Fire(e);
				if (e.Period == null) Engine.SafeCall(e.Done);
			}
			timers.RemoveAll(e => e.Disposed);
		}

		static void FixedTick()
		{
			foreach (var e in fixeds.ToArray())
				if (!e.Disposed) Fire(e);
			fixeds.RemoveAll(e => e.Disposed);
		}

		static void Fire(Entry e)
		{
			long n = e.Count++;
			Engine.SafeCall(() => e.Next(n));
		}
	}

	internal sealed class AnonymousObservable<T> : IObservable<T>
	{
		readonly Func<IObserver<T>, IDisposable> subscribe;
		public AnonymousObservable(Func<IObserver<T>, IDisposable> subscribe) => this.subscribe = subscribe;
		public IDisposable Subscribe(IObserver<T> observer) => subscribe(observer) ?? new CallbackDisposable(null);
	}

	internal sealed class AnonymousObserver<T> : IObserver<T>
	{
		readonly Action<T> next;
		readonly Action<Exception> error;
		readonly Action completed;
		public AnonymousObserver(Action<T> next, Action<Exception> error, Action completed) { this.next = next; this.error = error; this.completed = completed; }
		public void OnNext(T value) => next?.Invoke(value);
		public void OnError(Exception e) => error?.Invoke(e);
		public void OnCompleted() => completed?.Invoke();
	}

	internal sealed class CallbackDisposable : ICancelable
	{
		Action action;
		public CallbackDisposable(Action action) => this.action = action;
		public bool IsDisposed { get; private set; }
		public void Dispose()
		{
			if (IsDisposed) return;
			IsDisposed = true;
			action?.Invoke();
			action = null;
		}
	}

	/// <summary>Holds one asynchronous result; observers get it (value then completion, or the error) once it arrives, or at once if it already has.</summary>
	internal sealed class AsyncResult<T> : IObservable<T>
	{
		readonly List<IObserver<T>> observers = new List<IObserver<T>>();
		bool finished;
		T value;
		Exception error;

		public void Finish(T v, Exception e)
		{
			finished = true; value = v; error = e;
			foreach (var o in observers.ToArray()) Deliver(o);
			observers.Clear();
		}

		public IDisposable Subscribe(IObserver<T> observer)
		{
			if (finished) { Deliver(observer); return new CallbackDisposable(null); }
			observers.Add(observer);
			return new CallbackDisposable(() => observers.Remove(observer));
		}

		void Deliver(IObserver<T> o)
		{
			if (error != null) Engine.SafeCall(() => o.OnError(error));
			else Engine.SafeCall(() => { o.OnNext(value); o.OnCompleted(); });
		}
	}
}
