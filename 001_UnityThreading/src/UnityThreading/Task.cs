/*
 * Wraps an Action as a task whose Do runs it once and returns no enumerator.
 */
using System;
using System.Collections;

namespace UnityThreading
{
	public class Task : TaskBase
	{
		private readonly Action action;
		
		
		public Task(Action action)
		{
			this.action = action;
		}
		
		
		protected override IEnumerator Do()
		{
			action();

			return null;
		}
	}
}
