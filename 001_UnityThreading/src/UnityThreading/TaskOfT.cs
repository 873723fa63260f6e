using System;
using System.Collections;

namespace UnityThreading
{
	/// <summary>
	/// Task that computes a value; result stays the default of T until the function has run.
	/// </summary>
	public class Task<T> : TaskBase
	{
		private readonly Func<T> function;
		private T result;


		public Task(Func<T> function)
		{
			this.function = function;
		}


		public T Result
		{
			get
			{
				// Reading Result blocks until the task ends, so calling it on the thread that
				// would run the task can deadlock.
				if (!HasEnded)
				{
					Wait();
				}

				return result;
			}
		}


		protected override IEnumerator Do()
		{
			result = function();

			return null;
		}


		/// <summary>
		/// Waits for the execution of this task to finish and returns the return value of the executed function.
		/// </summary>
		/// <returns>The return value of the executed function.</returns>
		public override TResult Wait<TResult>()
		{
			// The cast through object throws if TResult does not match T.
			return (TResult)(object)Result;
		}

		/// <summary>
		/// Waits for the execution of this task to finish for a specified amount of seconds and either times out with the default value of TResult as return value if time is up or returns the return value of the executed function.
		/// </summary>
		/// <returns>The return value of the executed function or the default value of TResult if a timeout occurred.</returns>
		public override TResult WaitForSeconds<TResult>(float seconds) {
			return WaitForSeconds<TResult>(seconds, default(TResult));
		}
		
		/// <summary>
		/// Waits for the execution of this task to finish for a specified amount of seconds and either times out with defaultReturnValue as return value if time is up or returns the return value of the executed function.
		/// </summary>
		/// <returns>The return value of the executed function or defaultReturnValue if a timeout occurred.</returns>
		public override TResult WaitForSeconds<TResult>(float seconds, TResult defaultReturnValue)
		{
			if (!HasEnded)
			{
				// After the timeout, a task still running or one that failed gives the default
				// value, not a partial result.
				WaitForSeconds(seconds);
			}

			if (IsSucceeded)
			{
				return (TResult)(object)result;
			}
			return defaultReturnValue;
		}
	}
}
