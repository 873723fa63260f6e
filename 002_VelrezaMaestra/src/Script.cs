/*
 * Holds a parsed script's main body, named states and includes, and runs it as a coroutine over a
 * stack of frames. Evaluate() resets the stack and pushes a global frame, built from a state named
 * Default if there is one. It then steps through the main body and loops: SendNextEvent takes one
 * event from EventsToSend and runs the first matching handler, and WaitForEvents yields while
 * events queued by WaitForEvent remain. PushNewFrame and PopFrame enter and leave states, while
 * LastStateFrame tracks the nearest state frame for variable lookup. The loop ends on ShouldQuit,
 * on a timeout since the last match, or when only the global frame is left.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Velreza.Maestra
{
    public class Script : AstNode
    {
        /// <summary>
        /// Maps state names to StateDefinition objects; AddState rejects a name that is already
        /// present.
        /// </summary>
        public Hashtable States = new Hashtable();

        /// <summary>
        /// Keys are include paths without surrounding double quotes; every value is true.
        /// </summary>
        public Hashtable Includes = new Hashtable();
        
        /// <summary>
        /// Bottom frame during a run; SetValueForId creates it if it is called before any run, and
        /// GetValueForId falls back to it.
        /// </summary>
        private Frame globalFrame;

        private StateDefinition defaultState;

        public readonly StatementBlock MainBody;

        /// <summary>
        /// The top entry is the current frame; during a run the bottom one is globalFrame, which
        /// PopFrame and PopToLastStateFrame never remove.
        /// </summary>
        internal readonly Stack<Frame> Stack = new Stack<Frame>();

        /// <summary>
        /// Set when the run starts and at every match; the wait loop measures the idle time from it.
        /// </summary>
        DateTime lastEventMatch = DateTime.MinValue;

        /// <summary>
        /// Filled by WaitForEvent; WaitForEvents keeps yielding while this queue is non-empty.
        /// </summary>
        private readonly QueueEventSource eventsToWaitFor = new QueueEventSource();

        /// <summary>
        /// Seconds without a matching event before the run sets TimedOut and stops.
        /// </summary>
        public int TimeoutSeconds = 5;

        /// <summary>
        /// Nearest state frame on the stack, used for variable lookup and CurrentState; it is null
        /// at the start of a run.
        /// </summary>
        private StateFrame LastStateFrame { get; set; }

        public IApplication Application;
        public ILogging Logging;

        /// <summary>
        /// Events fed to SendNextEvent, one per loop pass; Evaluate() installs an empty
        /// QueueEventSource when this is null.
        /// </summary>
        public IEventSource EventsToSend;

        public StateDefinition CurrentState
        {
            get { return LastStateFrame != null ? LastStateFrame.State : null; }
        }

        public Script() : base(null)
        {
            // Top level object in AST
            Script = this;

            // Create a new statement block head
            MainBody = new StatementBlock(this);
        }

        public bool ShouldQuit { get; set; }

        public bool TimedOut { get; private set; }

        public bool HasState(string stateName)
        {
            return States.Contains(stateName);
        }

        public StateDefinition GetState(string stateName)
        {
            if (HasState(stateName))
            {
                return States[stateName] as StateDefinition;
            }

            return null;
        }

        /// <summary>
        /// Example: "lib" written with its quotes becomes lib, so quoted and unquoted spellings
        /// share one key.
        /// </summary>
        public void AddInclude(string path)
        {
            var trimmedPath = path.Trim('\"');
            Includes[trimmedPath] = true;
        }

        public void AddState(StateDefinition stateDefinition)
        {
            // A duplicate name throws instead of replacing the earlier state.
            if (States.Contains(stateDefinition.Name))
            {
                throw new MaestraException("State already defined: " + stateDefinition.Name);
            }

            States[stateDefinition.Name] = stateDefinition;
        }

        /// <summary>
        /// With a state, this pushes a StateFrame, makes it LastStateFrame and registers the
        /// state's handlers; without one, it pushes a plain frame and leaves LastStateFrame
        /// unchanged.
        /// </summary>
        public void PushNewFrame(StateDefinition newState = null)
        {
            if (newState != null)
            {
                // When we're running a state, we need a state frame, so we
                // can keep track of variable scope when returning
                LastStateFrame = new StateFrame(newState);

                // Add frame containing variables to the stack
                Stack.Push(LastStateFrame);
                RegisterHandlers(LastStateFrame, newState);

                Log("Pushing new state frame {0} : {1} ", newState.Name, Stack.Count);
                return;
            }
            
            Stack.Push(new Frame());
            Log("Pushing new frame: " + Stack.Count);
        }

        /// <summary>
        /// Only handlers whose predicate type is Event, State or Transition are added, so other
        /// OnStatements in the body are never matched by SendNextEvent.
        /// </summary>
        private static void RegisterHandlers(Frame frame, StateDefinition state)
        {
            foreach (OnStatement statement in state.Body.List)
            {
                if (statement.Predicate.Type == EventPredicateType.Event
                    || statement.Predicate.Type == EventPredicateType.State
                    || statement.Predicate.Type == EventPredicateType.Transition)
                {
                    // Register event handlers for the frame
                    frame.EventHandlers.Add(statement);    
                }
            }
        }

        /// <summary>
        /// Returns the popped frame's ThenClauses, which may be null, or returns null without
        /// popping when only the global frame is left; a state frame runs its state's exit before
        /// removal.
        /// </summary>
        public AstNode PopFrame(string msg = "") 
        {
            // Don't ever want actually delete the global state frame
            if (Stack.Count == 1)
            {
                return null;
            }

            if (Stack.Peek() is StateFrame)
            {
                var stateFrame = Stack.Peek() as StateFrame;
                Log("Running Exit for State: " + stateFrame.State.Name);
                stateFrame.State.RunExit();
            }

            Log("Popping frame: " + Stack.Count + " " + msg + " ");

            var poppedFrame = Stack.Pop();
            // A Stack enumerates from top to bottom, so the first StateFrame found is the nearest
            // one below; this becomes null if none remains.
            if (poppedFrame == LastStateFrame)
                LastStateFrame = Stack.OfType<StateFrame>().FirstOrDefault();
            return poppedFrame.ThenClauses;
        }

        /// <summary>
        /// Drops plain frames above the nearest state frame without running any exit code, and
        /// never goes below one frame.
        /// </summary>
        public void PopToLastStateFrame()
        {
            while ((Stack.Count > 1) && !(Stack.Peek() is StateFrame))
            {
                Stack.Pop();
            }
            Log("Popping to last state frame: " + Stack.Count);
        }

        /// <summary>
        /// Searches LastStateFrame only while more than the global frame is on the stack, then
        /// globalFrame; returns null when neither holds the id.
        /// </summary>
        public ValueExpression GetValueForId(string id)
        {
            // The first frame is local, the second frame is the 'stack'
            if (Stack.Count > 1)
            {
                if (LastStateFrame != null && LastStateFrame.Variables.Contains(id))
                {
                    return LastStateFrame.Variables[id] as ValueExpression;
                }
            }

            if (globalFrame != null && globalFrame.Variables.Contains(id))
            {
                return globalFrame.Variables[id] as ValueExpression;
            }

            return null;
        }

        /// <summary>
        /// Writes into the top frame, which may be a plain frame that GetValueForId does not
        /// search; GetValueFromStack reads it back.
        /// </summary>
        public void AddValueToStack(string id, ValueExpression value)
        {
            Stack.Peek().Variables[id] = value;
        }

        /// <summary>
        /// Reads only the top frame; an id that is not there gives null.
        /// </summary>
        public ValueExpression GetValueFromStack(string id)
        {
            return Stack.Peek().Variables[id] as ValueExpression;
        }
        
        /// <summary>
        /// Always writes to the global frame, whatever frame is on top.
        /// </summary>
        public void SetValueForId(string id, ValueExpression value)
        {
            if (globalFrame == null)
            {
                globalFrame = new Frame();
            }
            globalFrame.Variables[id] = value;

            PrintValues();
        }

        public void PrintValues()
        {
            foreach (var key in globalFrame.Variables.Keys)
            {
                var value = globalFrame.Variables[key] as ValueExpression;
                Log("{0} -> {1}", key, value != null ? value.GetValue().ToString() : "null");
            }
        }

        /// <summary>
        /// The handler stays matchable by SendNextEvent until the top frame is popped.
        /// </summary>
        public void RegisterEventToCurrentFrame(OnStatement stmt)
        {
            Log("--> Waiting on: " + stmt);
            Stack.Peek().EventHandlers.Add(stmt);
        }

        /// <summary>
        /// Checks every state even after a failure, so all errors reach the list; returns false if
        /// any check failed.
        /// </summary>
        public override bool Verify(List<ParseError> errors)
        {
            var okay = MainBody.Verify(errors);

            foreach (var key in States.Keys)
            {
                var state = States[key] as StateDefinition;
                if (!state.Verify(errors))
                {
                    okay = false;
                }
            }
            
            return okay;
        }

        public void WaitForEvent(string eventId)
        {
            eventsToWaitFor.Enqueue(new Event(eventId));
        }

        /// <summary>
        /// Runs the coroutine to the end; after each step, if the event source is empty and
        /// ShouldQuit is not set, it sets ShouldQuit, so the run stops once the backlog is drained.
        /// </summary>
        public void Evaluate(IEventSource eventSource)
        {
            Script.EventsToSend = eventSource;
            
            var script = Script.Evaluate();
            while (script != null && script.MoveNext())
            {
                if (!ShouldQuit && (EventsToSend == null || EventsToSend.Count == 0))
                {
                    Log("Events come to end. Quiting...");
                    ShouldQuit = true;
                }
            }

            Log("Done.");
        }

        public override IEnumerator<object> Evaluate()
        {
            // Resets the run state so the same Script can be run again.
            ShouldQuit = false;
            TimedOut = false;

            if (EventsToSend == null)
            {
                EventsToSend = new QueueEventSource();
            }

            // Always start fresh
            eventsToWaitFor.Clear();
            Stack.Clear();
            LastStateFrame = null;
            lastEventMatch = DateTime.Now;

            // A state named "Default" becomes the global frame itself, so its handlers stay active
            // at the bottom of the stack. Values set with SetValueForId before the run are kept.
            defaultState = GetState("Default");
            var presetFrame = globalFrame;
            
            if (defaultState != null)
            {
                globalFrame = new StateFrame(defaultState);
                RegisterHandlers(globalFrame, defaultState);
            }
            else
            {
                globalFrame = new Frame();
            }
            // The previous global frame may also hold values from an earlier run; its entries are
            // copied in, replacing any with the same key.
            if (presetFrame != null)
                foreach (DictionaryEntry preset in presetFrame.Variables)
                    globalFrame.Variables[preset.Key] = preset.Value;
            Stack.Push(globalFrame);
            
            Log("Evaluating Main Body");

            // The main body runs to completion, yielding once per step of each statement, before
            // any event is processed.
            foreach (var stmt in MainBody.List)
            {
                Console.WriteLine("Stmt: " + stmt);
                var e = stmt.Evaluate();
                while (e != null && e.MoveNext())
                {
                    yield return 0;
                }
            }

            while (!ShouldQuit && !TimedOut)
            {
                // Setting ShouldQuit here still lets this pass send one event and wait before the
                // loop condition stops the run.
                if (Stack.Count <= 1)
                {
                    Log("Script finished. No longer tracking any states.");
                    ShouldQuit = true;
                }

                var sendNextEvent = SendNextEvent();
                while (sendNextEvent.MoveNext())
                {
                    yield return 0;
                }
                
                // Wait for events
                var waitForEvents = WaitForEvents();
                // The do-while checks the timeout before the first MoveNext, so it is checked on
                // every pass even when nothing is queued; for example, TimeoutSeconds of 5 with
                // the last match 6.2 s ago sets TimedOut.
                do
                {
                    var secondsSpentWaiting = (DateTime.Now.Subtract(lastEventMatch)).TotalSeconds;
                    if (secondsSpentWaiting > TimeoutSeconds)
                    {
                        Log(string.Format("SCRIPT TIMEDOUT. Did not match an event for {0} seconds.", secondsSpentWaiting));
                        TimedOut = true;
                        break;
                    }

                    yield return 0;
                }
                while (waitForEvents.MoveNext());

                yield return 0;
            }
            Log("QUITING Script.");

            // Runs whether the loop ended by quitting or by timing out.
            if (Application != null)
            {
                Application.ScriptFinished(this);
            }
        }

        /// <summary>
        /// Takes at most one event per call and runs only the first handler in the top frame, or
        /// failing that in the global frame, that matches it.
        /// </summary>
        IEnumerator<object> SendNextEvent()
        {
            // Found an event...
            var currentEvent = EventsToSend.GetNextEvent();
            if (currentEvent != null)
            {
                Log("Procesing event: " + currentEvent + " BackLog: " + EventsToSend.Count);

                // get current frame
                Frame currentFrame = Stack.Peek();
                if (currentFrame != null)
                {
                    // Look for events in the current state definition, then in the global frame.
                    bool matchFound = false;
                    // When the top frame is the global frame, its handlers appear twice here, but
                    // the break after the first match keeps it to one run per event.
                    foreach (OnStatement eventHandler in currentFrame.EventHandlers.Concat(globalFrame.EventHandlers))
                    {
                        if (!currentEvent.Matches(eventHandler.Predicate))
                        {
                            continue;
                        }
                        
                        LogInfo("Event matches: " + currentEvent);

                        // Restarts the timeout window that Evaluate() measures.
                        lastEventMatch = DateTime.Now;

                        matchFound = true;

                        // The handler runs to completion, yielding between steps, before the next
                        // event can be taken.
                        IEnumerator<object> evalEventHandler = eventHandler.Evaluate();
                        while (evalEventHandler != null && evalEventHandler.MoveNext())
                        {
                            yield return 0;
                        }

                        break;
                    }

                    if (!matchFound)
                    {
                        // Print the handlers being waited on only once
                        if (!printed && currentFrame.EventHandlers.Count > 0)
                        {
                            printed = true;
                            LogInfo("State: " + (CurrentState != null ? CurrentState.Name : "none"));
                            foreach (OnStatement stmt in currentFrame.EventHandlers)
                            {
                                LogInfo("---->>> Waiting on: " + stmt);
                            }
                        }
                    }
                    else
                    {
                        printed = false;
                    }
                }
                else
                {
                    LogError("No frame for incoming event: " + currentEvent);
                }
            }
        }

        IEnumerator<object> WaitForEvents()
        {
            // While there are things waiting for events and we have more events we care about
            // this has to run in another coroutine becausue some events may need to run another
            // thing when the event fires. If we ran things synchronously - we would
            // destroy the event queue.
            while (eventsToWaitFor.Count > 0)
            {
                // The queued names are logged once before yielding.
                var eventIds = eventsToWaitFor.Select(source => source.Id);
                Log("message waiting to be picked up: " + string.Join(",", eventIds.ToArray()));

                while (eventsToWaitFor.Count > 0)
                {
                    yield return 0;
                }

                Log("message picked up.");
            }
        }

        public override string ToString()
        {
            return "Script";
        }

        /// <summary>
        /// Stores the clauses on the top frame; PopFrame returns them when that frame is removed.
        /// </summary>
        public void RegisterThenClauseOnReturn(ThenClauses thenClause)
        {
            Stack.Peek().ThenClauses = thenClause;
        }

        /// <summary>
        /// Logs frames from top to bottom, adding one tab of indent per frame.
        /// </summary>
        public void PrintStack()
        {
            string prefix = "";
            foreach (var stackFrame in Stack)
            {
                prefix += "\t";
                if (stackFrame is StateFrame)
                {
                    Log(prefix + " State Frame: " + ((StateFrame) stackFrame).State.Name);
                }
                else
                {
                    Log(prefix + " Frame");
                }
            }
        }

        /// <summary>
        /// Shared by all Script instances; it starts true, so SendNextEvent lists waiting handlers
        /// only after a match has reset it to false.
        /// </summary>
        private static bool printed = true;

    }
}
