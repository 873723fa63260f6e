/*
 * Checks that the UnityThreading TaskDistributor runs dispatched tasks and that callers can block
 * on their results. Result and Wait block until the function ends. WaitForSeconds returns a
 * fallback on timeout or failure. A distributor with one worker runs tasks in dispatch order on
 * its named thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityThreading;
using Xunit;

namespace Velreza.Tests.Unity
{
    public class TaskTests
    {
        /// <summary>
        /// The distributor has one worker thread named "test", so tasks queue behind one another.
        /// </summary>
        private readonly TaskDistributor distributor = new TaskDistributor("test", 1, true);

        [Fact]
        public void ResultWaitsForTheFunction()
        {
            var task = distributor.Dispatch(new Task<int>(() => { Thread.Sleep(50); return 42; }));

            // Result blocks for the 50 ms sleep before it returns 42.
            Assert.Equal(42, task.Result);
            Assert.True(task.HasEnded);
            Assert.True(task.IsSucceeded);
            Assert.Equal(42, task.Wait<int>());
        }

        [Fact]
        public void WaitForSecondsGivesTheValueOrTheDefault()
        {
            Assert.Equal("done", distributor.Dispatch(new Task<string>(() => "done")).WaitForSeconds<string>(5));

            var release = new ManualResetEvent(false);
            var slow = distributor.Dispatch(new Task<int>(() => { release.WaitOne(); return 1; }));
            // When the time runs out, the default of int (0) is returned, or the given fallback
            // (-1), and the task keeps running.
            Assert.Equal(0, slow.WaitForSeconds<int>(0.1f));
            Assert.Equal(-1, slow.WaitForSeconds<int>(0.1f, -1));
            Assert.False(slow.HasEnded);
            // The single worker is still blocked on the slow task, so it must be released before
            // the failing task can start.
            release.Set();

            var failing = distributor.Dispatch(new Task<int>(() => { throw new InvalidOperationException(); }));
            // An exception ends the task without success, and the caller gets the fallback.
            Assert.Equal(-1, failing.WaitForSeconds<int>(5, -1));
            Assert.True(failing.HasEnded);
            Assert.False(failing.IsSucceeded);
        }

        [Fact]
        public void DistributorRunsTasksInOrderOnItsNamedThread()
        {
            var order = new List<int>();
            var threads = new List<string>();
            Task last = null;
            for (int i = 0; i < 20; i++)
            {
                // The copy gives each closure its own index rather than the shared loop variable.
                var n = i;
                last = distributor.Dispatch(() => { order.Add(n); threads.Add(Thread.CurrentThread.Name); });
            }

            // Waiting on the last task is enough, because one worker runs them in order.
            last.Wait();

            Assert.Equal(System.Linq.Enumerable.Range(0, 20), order);
            Assert.All(threads, name => Assert.Equal("test", name));
        }
    }
}
