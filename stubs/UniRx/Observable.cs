// Replacement for UniRx: Unit, ICancelable, the Observable factories and operators the game uses, and Subscribe(Action<T>).
using System;
using System.Runtime.ExceptionServices;
using UnityEngine;

namespace UniRx
{
	public struct Unit
	{
		public static readonly Unit Default = new Unit();
	}

	public interface ICancelable : IDisposable
	{
		bool IsDisposed { get; }
	}

	public static class Observable
	{
		/// <summary>One value (0) after dueTime of game time, then completes.</summary>
		public static IObservable<long> Timer(TimeSpan dueTime) =>
			new AnonymousObservable<long>(o => FrameClock.AddTimer(o, (float)dueTime.TotalSeconds, null));

		/// <summary>0, 1, 2... every period of game time, at most once a frame, until disposed.</summary>
		public static IObservable<long> Interval(TimeSpan period) =>
			new AnonymousObservable<long>(o => FrameClock.AddTimer(o, (float)period.TotalSeconds, (float)period.TotalSeconds));

		/// <summary>0, 1, 2... once every fixed step.</summary>
		public static IObservable<long> EveryFixedUpdate() => new AnonymousObservable<long>(FrameClock.AddFixed);

		public static IObservable<TR> Select<T, TR>(this IObservable<T> source, Func<T, TR> selector) =>
			new AnonymousObservable<TR>(o => source.Subscribe(new AnonymousObserver<T>(x => o.OnNext(selector(x)), o.OnError, o.OnCompleted)));

		public static IObservable<T> Create<T>(Func<IObserver<T>, IDisposable> subscribe) => new AnonymousObservable<T>(subscribe);

		/// <summary>Each call of the returned function starts the operation; its result (or error) is delivered on the frame loop, also to later subscribers.</summary>
		public static Func<IObservable<T>> FromAsyncPattern<T>(Func<AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, T> end) => () =>
		{
			var result = new AsyncResult<T>();
			begin(ar =>
			{
				try { var v = end(ar); FrameClock.Post(() => result.Finish(v, null)); }
				catch (Exception e) { FrameClock.Post(() => result.Finish(default, e)); }
			}, null);
			return result;
		};
	}

	/// <summary>Per-frame stream of a component.</summary>
	public static class ObservableComponentExtensions
	{
		/// <summary>Unit once a frame (after the Update messages) while the component's object is active, from the frame after subscribing; completes when the component is destroyed.</summary>
		public static IObservable<Unit> UpdateAsObservable(this Component component) =>
			new AnonymousObservable<Unit>(o => FrameClock.AddUpdate(component, o));
	}

	public static class ObservableExtensions
	{
		/// <summary>An error reaching this observer is rethrown (and so logged by the frame loop).</summary>
		public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext) =>
			source.Subscribe(new AnonymousObserver<T>(onNext, e => ExceptionDispatchInfo.Capture(e).Throw(), null));
	}
}
