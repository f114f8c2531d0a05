using System;

namespace UniRx
{
	public static class Disposable
	{
		/// <summary>
		/// This is one shared instance whose Dispose has no effect, so it can be handed out
		/// anywhere.
		/// </summary>
		public static readonly IDisposable Empty = EmptyDisposable.Singleton;

		public static IDisposable Create(Action disposeAction)
		{
			return new AnonymousDisposable(disposeAction);
		}

		class EmptyDisposable : IDisposable
		{
			EmptyDisposable() { }

			public static EmptyDisposable Singleton = new EmptyDisposable();

			/// <summary>
			/// Does nothing.
			/// </summary>
			public void Dispose()
			{
			}
		}

		/// <summary>
		/// Represents an Action-based disposable.
		/// </summary>
		class AnonymousDisposable : IDisposable
		{
			bool isDisposed;
			readonly Action dispose;

			/// <summary>
			/// Constructs a new disposable with the given action used for disposal.
			/// </summary>
			/// <param name="dispose">Disposal action which will be run upon calling Dispose.</param>
			public AnonymousDisposable(Action dispose)
			{
				this.dispose = dispose;
			}

			/// <summary>
			/// Calls the disposal action if and only if the current instance hasn't been disposed yet.
			/// </summary>
			public void Dispose()
			{
				// The flag makes the action run at most once, however often Dispose is called.
				if (!isDisposed)
				{
					isDisposed = true;
					dispose();
				}
			}
		}
	}
}
