/*
 * Runs dispatched tasks on a fixed set of background threads that all take from one shared
 * blocking queue, oldest first. Each worker runs one task to its end before taking the next. Tasks
 * dispatched before Start wait in the queue until the workers start.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace UnityThreading
{
	/// <summary>
	/// Runs dispatched tasks on its named worker threads, taking them in the order they came.
	/// </summary>
	public class TaskDistributor
	{
		private readonly BlockingCollection<TaskBase> tasks = new BlockingCollection<TaskBase>();
		private readonly Thread[] workers;

		public TaskDistributor(string name, int workerThreadCount, bool autoStart)
		{
			workers = new Thread[workerThreadCount];
			for (int i = 0; i < workerThreadCount; i++)
			{
				workers[i] = new Thread(() =>
				{
					foreach (var task in tasks.GetConsumingEnumerable())
						task.Run();
				});
				workers[i].Name = name;
				// Background threads don't keep the process alive, so tasks still queued at exit
				// never run.
				workers[i].IsBackground = true;
			}

			if (autoStart)
				Start();
		}

		public void Start()
		{
			foreach (var worker in workers)
				worker.Start();
		}

		public Task Dispatch(Action action)
		{
			return Dispatch(new Task(action));
		}

		public TTask Dispatch<TTask>(TTask task) where TTask : TaskBase
		{
			tasks.Add(task);
			return task;
		}
	}
}
