using System;

namespace UniRx
{
	public class MultipleAssignmentDisposable : IDisposable, ICancelable
	{
		IDisposable current;
		object gate = new object();

		/// <summary>
		/// This is a shared sentinel. A current value equal to it means disposed, so IsDisposed is
		/// a reference check.
		/// </summary>
		static readonly BooleanDisposable True = new BooleanDisposable(true);

		/// <summary>
		/// Gets a value that indicates whether the object is disposed.
		/// </summary>
		public bool IsDisposed
		{
			get
			{
				lock (gate)
				{
					return current == True;
				}
			}
		}

		/// <summary>
		/// Gets or sets the underlying disposable. After disposal, the result of getting this property is undefined.
		/// </summary>
		/// <remarks>If the underlying disposable has already been set, this property overwrites the old value without disposing it.</remarks>
		public IDisposable Disposable
		{
			get
			{
				lock (gate)
				{
					return current == True ? UniRx.Disposable.Empty : current;
				}
			}
			set
			{
				bool shouldDispose = false;
				lock (gate)
				{
					shouldDispose = current == True;
					// Once disposed, a new value is never stored and is disposed right away
					// instead.
					if (!shouldDispose)
					{
						current = value;
					}
				}
				// call dispoase, but out of lock.
				if (shouldDispose && value != null)
				{
					value.Dispose();
				}
			}
		}

		/// <summary>
		/// Disposes the underlying disposable as well as all future replacements.
		/// </summary>
		public void Dispose()
		{
			IDisposable old = null;
			lock (gate)
			{
				if (current != True)
				{
					old = current;
					// Swapping in the sentinel under the lock makes a second Dispose a no-op.
					current = True;
				}
			}

			if (old != null) old.Dispose();
		}
	}
}
