/*
 * Extension methods that tie a disposable's lifetime to an owner and return the same disposable
 * for chaining. A collection can receive it, or a GameObject can dispose it on destruction through
 * an ObservableDestroyTrigger; the two-owner forms do both.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UniRx.Triggers;
using UnityEngine;

namespace UniRx
{
	public static class DisposableExtensions
	{
		public static T AddTo<T>(this T disposable, ICollection<IDisposable> container) where T : IDisposable
		{
			if (disposable == null) throw new ArgumentNullException("disposable");
			if (container == null) throw new ArgumentNullException("container");

			container.Add(disposable);
			return disposable;
		}

		public static T AddTo<T>(this T disposable, GameObject gameObject) where T : IDisposable
		{
			// Unity's equality also reports a destroyed object as null, so a missing or destroyed
			// owner disposes the disposable at once.
			if (gameObject == null)
			{
				disposable.Dispose();
				return disposable;
			}

			// get or add.
			var trigger = gameObject.GetComponent<ObservableDestroyTrigger>();
			if (trigger == null)
			{
				trigger = gameObject.AddComponent<ObservableDestroyTrigger>();
			}

			// Disposal happens when the trigger's destroy stream emits.
			trigger.OnDestroyAsObservable().Subscribe(_ => disposable.Dispose());
			return disposable;
		}

		public static T AddTo<T>(this T disposable, Component gameObjectComponent) where T : IDisposable
		{
			if (gameObjectComponent == null)
			{
				disposable.Dispose();
				return disposable;
			}

			return AddTo(disposable, gameObjectComponent.gameObject);
		}

		public static T AddTo<T>(this T disposable, ICollection<IDisposable> container, GameObject gameObject) where T : IDisposable
		{
			// The container is added first and the GameObject second, so with a null owner the
			// disposable ends up in the container and already disposed.
			return disposable.AddTo(container).AddTo(gameObject);
		}

		public static T AddTo<T>(this T disposable, ICollection<IDisposable> container, Component gameObjectComponent) where T : IDisposable
		{
			return disposable.AddTo(container).AddTo(gameObjectComponent);
		}
	}
}
