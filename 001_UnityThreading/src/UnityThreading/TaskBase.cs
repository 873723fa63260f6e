using System;
using System.Collections;
using System.Threading;

namespace UnityThreading
{
	/// <summary>
	/// A unit of work run once by a TaskDistributor's worker: Do() is stepped through to its end.
	/// An exception thrown by it ends the task without success.
	/// </summary>
	public abstract class TaskBase
	{
		private readonly ManualResetEvent endedEvent = new ManualResetEvent(false);

		protected abstract IEnumerator Do();

		public bool HasEnded { get; private set; }

		public bool IsSucceeded { get; private set; }

		internal void Run()
		{
			try
			{
				var steps = Do();
				while (steps != null && steps.MoveNext())
				{
				}
				IsSucceeded = true;
			}
			catch (Exception)
			{
				IsSucceeded = false;
			}
			HasEnded = true;
			endedEvent.Set();
		}

		/// <summary>
		/// Blocks until the task has ended.
		/// </summary>
		public void Wait()
		{
			endedEvent.WaitOne();
		}

		/// <summary>
		/// Blocks until the task has ended or the seconds have passed.
		/// </summary>
		public void WaitForSeconds(float seconds)
		{
			endedEvent.WaitOne(TimeSpan.FromSeconds(seconds));
		}

		public virtual TResult Wait<TResult>()
		{
			Wait();
			return default(TResult);
		}

		public virtual TResult WaitForSeconds<TResult>(float seconds)
		{
			return WaitForSeconds<TResult>(seconds, default(TResult));
		}

		public virtual TResult WaitForSeconds<TResult>(float seconds, TResult defaultReturnValue)
		{
			WaitForSeconds(seconds);
			return defaultReturnValue;
		}
	}
}
