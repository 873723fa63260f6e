/*
 * Runs a script under test: it compiles source text, then drives the script with a prepared
 * sequence of incoming and outgoing events while acting as its IApplication. RunEventLoop
 * evaluates the script on a worker thread by stepping its enumerator, and between steps the worker
 * moves events from a locked hand-off queue into scriptEvents. The calling thread walks
 * EventSource. Incoming events go to the hand-off queue, and outgoing events block until the
 * script's actions have put a matching id into outgoingEvents. The IApplication methods record
 * actions as strings in outgoingEvents and answer queries by scanning scriptEvents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Velreza.Maestra
{
    public class VirtualMaestra : IApplication
    {
        public QueueEventSource EventSource { get; set; }

        /// <summary>
        /// Sent by the Script itself to note that it has finished running.
        /// </summary>
        public bool ScriptDidFinish = false;

        /// <summary>
        /// Script was sent this timeout. This means it's not a legit script. 
        /// </summary>
        public bool ScriptDidTimeout = false;

        public List<ParseError> Errors { get; set; }
        public Script Script { get; set; }

        /// <summary>
        /// Errors is replaced on each call, and a script with any parse error is never run, so the
        /// caller checks Errors to see why. Otherwise the method returns only after the event loop
        /// has ended.
        /// </summary>
        public void RunTest(string str, QueueEventSource eventSource, ILogging logging = null)
        {
            Errors = new List<ParseError>();
            Script = Maestra.ResolveFinalScript("<test>", str, Errors);

            if (Errors.Count > 0)
            {
                return;
            }

            Script.Logging = logging;

            EventSource = eventSource;
            RunEventLoop();
        }

        /// <summary>
        /// Returns at once when there is no event source; otherwise it blocks until the worker sets
        /// done.
        /// </summary>
        private void RunEventLoop()
        {
            if (EventSource == null)
                return;

            Script.Application = this;
            // A fresh scriptEvents for each run; ClearIncomingEvents and the query methods work on
            // this queue.
            scriptEvents = new QueueEventSource();
            // incomingEvents is shared by both threads, so every access takes its lock.
            QueueEventSource incomingEvents = new QueueEventSource();

            // quit is set by the calling thread once EventSource is exhausted; done is set by the
            // worker when evaluation has ended.
            bool quit = false;
            bool done = false;

            Thread worker = new Thread(() =>
            {
                try
                {
                    Script.EventsToSend = scriptEvents;

                    // Each MoveNext runs the script one step, and between steps at most one
                    // incoming event is handed to scriptEvents. A null enumerator skips the loop.
                    var it = Script.Evaluate();
                    while ((it != null) && (it.MoveNext()))
                    {
                        // Quitting waits until the script has drained incomingEvents and scriptEvents,
                        // so the last event fed in still gets handled before ShouldQuit is set.
                        if ((quit) && (scriptEvents.Count == 0) && (incomingEvents.Count == 0))
                        {
                            // wait for our last event to have been processed!
                            Script.Log("Told to quit and no more events left");
                            Script.ShouldQuit = true;
                            break;
                        }

                        Event evt;
                        lock (incomingEvents)
                        {
                            evt = incomingEvents.GetNextEvent();
                        }

                        if (evt == null)
                        {
                            // No event is pending, so the worker pauses 100 ms before the next
                            // step.
                            System.Threading.Thread.Sleep(100);
                        }
                        else
                        {
                            Script.Log("Evt: " + evt + " Back Log: " + scriptEvents.Count);
                            scriptEvents.Enqueue(evt);
                        }
                    }
                }
                catch (Exception e)
                {
                    // An exception ends evaluation but still falls through to set done, which
                    // releases the waiting calling thread.
                    Script.LogError("Error: " + e);
                }
                // Checked after the loop however it ended, so the caller can read
                // ScriptDidTimeout.
                if (Script.TimedOut)
                {
                    ScriptTimedOut();
                }
                Script.Log("Script Done!");
                done = true;
            });
            worker.Start();

            // pump the machine
            while (!done)
            {
                // A null event means the test's event list is exhausted.
                var evt = EventSource.GetNextEvent();

                if (evt == null)
                    break;

                // An outgoing event blocks until the script has produced an action with a matching
                // id, or until the script has ended without it.
                if (evt.EventType == EventType.Outgoing)
                {
                    Script.Log("********************* Waiting for " + evt);

                    // Queued actions are dequeued and discarded until one matches. Example: with
                    // queue ["a","b"] and a wait for "b", "a" is dropped and "b" is found.
                    bool foundEvt = false;
                    do
                    {
                        lock (outgoingEvents)
                        {
                            while (outgoingEvents.Count > 0)
                            {
                                var e = outgoingEvents.Dequeue();
                                if (e.Equals(evt.Id))
                                {
                                    Script.Log("Found event: " + evt.Id);
                                    foundEvt = true;
                                    break;
                                }
                            }
                        }
                        // Polls every 100 ms and also stops when the worker sets done, so an
                        // action the script never produces does not hang the loop.
                        System.Threading.Thread.Sleep(100);
                    } while (!foundEvt && !done);

                }
                else if (evt.EventType == EventType.Incoming)
                {
                    Script.Log("***************** Enqueing " + evt + " Count: " + EventSource.Count);

                    lock (incomingEvents)
                    {
                        incomingEvents.Enqueue(evt);
                    }
                }

                System.Threading.Thread.Sleep(100);
            }

            // Tells the worker to stop once both event queues are empty, then waits for done.
            quit = true;

            while (!done)
            {
                Script.Log("Waiting for it to finish...");
                System.Threading.Thread.Sleep(150);
            }
        }

        /// <summary>
        /// Texts to the display area on the mobile client. 
        /// </summary>
        public void SendText(Script script, string text)
        {
            // The text itself is the recorded action id, so an outgoing test event matches only
            // when its Id equals the exact text.
            Script.Log("Sending Text ");
            lock (outgoingEvents)
            {
                outgoingEvents.Enqueue(text);
            }
        }

        public void PressButton(Script script, string buttonId)
        {
            Script.Log("Pressing Button " + buttonId);
            lock (outgoingEvents)
            {
                outgoingEvents.Enqueue(buttonId);
            }
        }

        /// <summary>
        /// Removes every incoming Button event with this id and reports whether any was found, then
        /// restores the other events in their original order. Example: for btn1, [A, btn1, B] gives
        /// true and leaves [A, B].
        /// </summary>
        public bool HasButtonBeenPresssed(Script script, string buttonId)
        {
            bool ret = false;

            if ((scriptEvents != null) && (scriptEvents.Count > 0))
            {
                QueueEventSource remaining = new QueueEventSource();
                while (scriptEvents.Count > 0)
                {
                    Event evt = scriptEvents.Dequeue();
                    if ((evt.EventType == EventType.Incoming) && (evt.MaestraEventType == EventPredicateType.Button) && (evt.Id.Equals(buttonId)))
                    {
                        ret = true;
                    }
                    else
                    {
                        remaining.Enqueue(evt);
                    }
                }

                while (remaining.Count > 0)
                {
                    scriptEvents.Enqueue(remaining.Dequeue());
                }
            }

            return ret;
        }

        public void SendEscalationCode(Script script)
        {
            Script.Log("sendEscalationCode ");
            lock (outgoingEvents)
            {
                outgoingEvents.Enqueue("sendEscalationCode");
            }
        }

        public void OpenBook(Script script, int bookNo)
        {
            // Only the fixed string openBook is recorded; bookNo appears just in the log.
            Script.Log("Opening Book " + bookNo);
            lock (outgoingEvents)
            {
                outgoingEvents.Enqueue("openBook");
            }
        }

        /// <summary>
        /// Drops events already handed to the script; events still waiting in incomingEvents are
        /// kept.
        /// </summary>
        public void ClearIncomingEvents(Script script)
        {
            Script.Log("Clearing Incoming Events");
            if (scriptEvents != null)
            {
                scriptEvents.Clear();
            }
        }

        public bool IsEscalationCodeAvailable
        {
            // Always true here, so scripts under test always see the code as available.
            get { return true; }
        }

        /// <summary>
        /// Looks for a match without removing it, so the same event keeps matching until it is
        /// cleared or consumed. A null predicate is logged but is still passed to Matches.
        /// </summary>
        public bool HasEventArrived(Script script, EventPredicate predicate)
        {
            if (predicate == null)
            {
                Script.LogError("Predicate is null in HasEventArrived!!");
            }

            if ((scriptEvents != null) && (scriptEvents.Count > 0))
            {
                if (scriptEvents.Any(evt => (evt.Matches(predicate))))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// The Script is telling us that it's officially done!
        /// </summary>
        public void ScriptFinished(Script script)
        {
            ScriptDidFinish = true;
        }

        /// <summary>
        /// Our Script object has timedout!
        /// </summary>
        public void ScriptTimedOut()
        {
            ScriptDidTimeout = true;
        }

        /// <summary>
        /// scriptEvents is replaced by each RunEventLoop and is null before the first run;
        /// outgoingEvents lives as long as the object, and every access to it takes its lock.
        /// </summary>
        QueueEventSource scriptEvents;
        Queue<string> outgoingEvents = new Queue<string>();
    }
}
