// Stand-in helper for the device's outside library: runs a stand-in's work in the Begin/End
// pattern that the library's callers use.
using System;
using System.Threading.Tasks;

namespace Brimeto.Csi
{
	internal static class AsyncWork
	{
		/// <summary>
		/// Starts the work on another thread and returns at once; when the work is done, the callback
		/// gets the returned IAsyncResult, whose AsyncState is the given state.
		/// </summary>
		public static IAsyncResult Begin<T>(Func<T> work, AsyncCallback callback, object state)
		{
			var task = Task.Factory.StartNew(_ => work(), state);
			task.ContinueWith(done => callback(done));
			return task;
		}

		/// <summary>
		/// Returns the work's result, or throws what the work raised.
		/// </summary>
		public static T End<T>(IAsyncResult ar)
		{
			return ((Task<T>) ar).GetAwaiter().GetResult();
		}
	}
}
