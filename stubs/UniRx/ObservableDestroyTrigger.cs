// Replacement for UniRx.Triggers: ObservableDestroyTrigger, a component whose stream fires when its object is destroyed.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UniRx.Triggers
{
	public class ObservableDestroyTrigger : MonoBehaviour
	{
		readonly List<IObserver<Unit>> observers = new List<IObserver<Unit>>();
		bool destroyed;

		/// <summary>Unit then completion when the object is destroyed; at once if it already was.</summary>
		public IObservable<Unit> OnDestroyAsObservable() => new AnonymousObservable<Unit>(o =>
		{
			if (destroyed) { Notify(o); return new CallbackDisposable(null); }
			observers.Add(o);
			return new CallbackDisposable(() => observers.Remove(o));
		});

		void OnDestroy()
		{
			if (destroyed) return;
			destroyed = true;
			foreach (var o in observers.ToArray()) Notify(o);
			observers.Clear();
		}

		static void Notify(IObserver<Unit> o) => Engine.SafeCall(() => { o.OnNext(Unit.Default); o.OnCompleted(); });
	}
}
