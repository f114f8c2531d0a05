/*
 * A disposable that only records disposal: Dispose sets IsDisposed once, and the internal
 * constructor can create an instance that is already disposed.
 */
using System;

namespace UniRx
{
	public class BooleanDisposable : IDisposable, ICancelable
	{
		public bool IsDisposed { get; private set; }

		public BooleanDisposable()
		{
		}
		internal BooleanDisposable(bool isDisposed)
		{
			this.IsDisposed = isDisposed;
		}


		public void Dispose()
		{
			if (!IsDisposed)
			{
				IsDisposed = true;
			}
		}
	}
}
