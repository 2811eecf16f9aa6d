using System.Threading;

namespace ValleRa
{
	/// <summary>
	/// The ad controllers' lock. They hold it as a never assigned static readonly field, so it
	/// works as its default value: every instance takes the one shared monitor. The same thread may
	/// take it again, as a provider may answer while it is held.
	/// </summary>
	public struct PropertyLock
	{
		private static readonly object _monitor = new object();

		// Take the lock
		public void Enter()
		{
			Monitor.Enter(_monitor);
		}

		// Release the lock
		public void Exit()
		{
			Monitor.Exit(_monitor);
		}
	}
}
