/*
 * Drives parsed Maestra scripts end to end against a recording application, then checks what the
 * script sent out or what its variables hold afterwards. Run queues the given events, evaluates
 * the script, requires that it finished and hands back the recorder for inspection. ValueAfter
 * evaluates with no events and reads one variable's final value. The facts cover state
 * transitions, default handlers, verification errors, typed comparisons, boolean logic, arithmetic
 * assignment, repeats, guards, quit and button waiting.
 */
using System.Collections.Generic;
using System.Linq;
using Velreza.Maestra;
using Xunit;

namespace Velreza.Tests.Maestra
{
    public class RunTests
    {
        /// <summary>
        /// Keeps every outgoing action as a string in the order it was sent, so tests can compare
        /// the whole sequence. Finished records that ScriptFinished was called, and ButtonChecks
        /// counts the button polls.
        /// </summary>
        private class Recorder : IApplication
        {
            public readonly List<string> Actions = new List<string>();
            public bool Finished;
            public bool EventArrived;
            public int ButtonChecks;

            public void SendText(Script script, string text) { Actions.Add(text); }
            public void PressButton(Script script, string buttonId) { Actions.Add("press " + buttonId); }
            /// <summary>
            /// Reports the button as not yet pressed on the first two polls and as pressed from the
            /// third poll on, so a waiting press has to poll three times.
            /// </summary>
            public bool HasButtonBeenPresssed(Script script, string buttonId) { return ++ButtonChecks >= 3; }
            public void SendEscalationCode(Script script) { Actions.Add("escalate"); }
            public void OpenBook(Script script, int bookNo) { Actions.Add("book " + bookNo); }
            public void ClearIncomingEvents(Script script) { }
            public bool IsEscalationCodeAvailable { get { return true; } }
            public bool HasEventArrived(Script script, EventPredicate predicate) { return EventArrived; }
            public void ScriptFinished(Script script) { Finished = true; }
        }

        /// <summary>
        /// Each id is queued as an event of type Event, so only script handlers written as "on
        /// event id" can match it.
        /// </summary>
        private static Recorder Run(string text, params string[] events)
        {
            var script = ParseTests.Parse(text);
            var app = new Recorder();
            script.Application = app;
            var source = new QueueEventSource();
            foreach (var id in events)
                source.Enqueue(new Event(EventPredicateType.Event, id));
            script.Evaluate(source);
            // Every test that uses Run also requires the script to reach its finish.
            Assert.True(app.Finished);
            return app;
        }

        /// <summary>
        /// Runs with an empty event queue, so only top-level statements and entry handlers execute
        /// before the variable is read.
        /// </summary>
        private static object ValueAfter(string text, string id)
        {
            var script = ParseTests.Parse(text);
            script.Application = new Recorder();
            script.Evaluate(new QueueEventSource());
            return script.GetValueForId(id).GetValue();
        }

        [Fact]
        public void StatesGoToPushAndReturnWithTheirParameters()
        {
            var app = Run(@"
                state Start {
                    on entry then goto Main(""hi"");
                    on exit then sendText ""left start"";
                }
                state Main(greeting) {
                    on entry then sendText greeting;
                    on event go then push Sub(""x"", 2) then sendText greeting;
                    on event ping then sendText ""pong"";
                    on exit then sendText ""left main"";
                }
                state Sub(name, n) {
                    on entry then sendText name then sendText n;
                    on event done then return;
                    on exit then sendText ""left sub"";
                }
                goto Start;", "go", "done", "ping");

            // The sequence shows that push does not run Main's exit handler, because no "left
            // main" appears. After Sub returns, "hi" is sent again, and Main then answers ping
            // with "pong".
            Assert.Equal(new[] { "left start", "hi", "x", "2", "left sub", "hi", "pong" }, app.Actions);
        }

        [Fact]
        public void DefaultHandlersAnswerWhatTheCurrentStateDoesNot()
        {
            var app = Run(@"
                state Default {
                    on event anywhere then sendText ""default"";
                    on event bye then sendText ""default bye"";
                }
                state Game {
                    on entry then sendText ""hi"";
                    on event bye then sendText ""bye"";
                }
                goto Game;", "anywhere", "bye");

            // "anywhere" falls through to Default because Game has no handler for it, while Game's
            // own "bye" handler takes precedence over Default's.
            Assert.Equal(new[] { "hi", "default", "bye" }, app.Actions);
            // With only a Default state and an event no handler matches, nothing is sent, yet the
            // script must still report that it finished.
            Assert.Empty(Run("state Default { on event anywhere then quit; }", "unknown").Actions);
        }

        [Fact]
        public void VerifyReportsUndefinedStatesAndDuplicateHandlers()
        {
            var script = ParseTests.Parse(@"
                goto Nowhere;
                state S {
                    on entry then quit;
                    on entry then quit;
                    on exit then quit;
                    on exit then quit;
                }");
            var errors = new List<ParseError>();

            Assert.False(script.Verify(errors));

            Assert.Equal(new[] { "2: State Nowhere is not defined.", "4: More than one entry transition defined. Only one allowed.", "4: More than one exit transition defined. Only one allowed." },
                errors.Select(e => e.Message));
            // An undefined target is reported from inside a handler body too, with or without a
            // guard in front of it.
            foreach (var body in new[] { "goto Nowhere;", "[true] goto Nowhere;" })
            {
                errors.Clear();
                Assert.False(ParseTests.Parse("state S { on entry then " + body + " } goto S;").Verify(errors));
                Assert.Contains(errors, e => e.Message.EndsWith("State Nowhere is not defined."));
            }
            errors.Clear();
            // A goto may name a state that is declared later in the text.
            Assert.True(ParseTests.Parse("goto S; state S { on entry then quit; }").Verify(errors));
            Assert.Empty(errors);
        }

        [Fact]
        public void ComparisonsAcrossTypes()
        {
            const string values = "i = 1; s = \"1\"; b = true; f = 2.5; ";
            // The asserted results are: 1 never equals the string "1", true equals 1, and an int
            // compared with a float uses the float's fraction. So 1 == 1.4 is false, 1 > 0.6 is
            // true and 2.5 > 1 is true.
            Assert.Equal(false, ValueAfter(values + "r = [i == s];", "r"));
            Assert.Equal(true, ValueAfter(values + "r = [b == i];", "r"));
            Assert.Equal(true, ValueAfter(values + "r = [s < i];", "r"));
            Assert.Equal(true, ValueAfter(values + "r = [f > i];", "r"));
            Assert.Equal(true, ValueAfter(values + "r = [s >= \"1\"];", "r"));
            Assert.Equal(false, ValueAfter(values + "r = [f <= 1.0];", "r"));
            Assert.Equal(false, ValueAfter(values + "r = [i == 1.4];", "r"));
            Assert.Equal(true, ValueAfter(values + "r = [i > 0.6];", "r"));
        }

        [Fact]
        public void AndOrNotAndBareValues()
        {
            const string values = "one = 1; zero = 0; yes = true; ";
            // The whole expression is true only if not negates the comparison one == 2 as a whole:
            // not false gives true, and (false or true) gives true.
            Assert.Equal(true, ValueAfter(values + "r = [not one == 2 and (zero or yes)];", "r"));
            // An identifier that was never assigned counts as false here, so all three operands
            // are false.
            Assert.Equal(false, ValueAfter(values + "r = [zero or unknown or not yes];", "r"));
            Assert.Equal(true, ValueAfter(values + "r = [not (zero and yes)];", "r"));
            // A bare non-zero float such as 0.5 counts as true.
            Assert.Equal(true, ValueAfter(values + "half = 0.5; r = [half];", "r"));
        }

        [Fact]
        public void IncrementAndDecrementKeepTheVariableType()
        {
            // Worked through: 5 + 2 = 7, then 7 - 4 = 3, and the result is still an int.
            Assert.Equal(3, ValueAfter("n = 5; n += 2; n -= 4;", "n"));
            Assert.Equal(0.5, ValueAfter("f = 2.5; f -= 2.0;", "f"));
            // A variable that was never assigned starts from 0 as an int, so += 4 yields 4.
            Assert.Equal(4, ValueAfter("m += 4;", "m"));
            Assert.Equal("b", ValueAfter("t = \"a\"; t += \"b\";", "t"));

            var script = ParseTests.Parse("n += 2;");
            // A value set from outside before Evaluate is used by the script: 5 + 2 gives 7.
            script.SetValueForId("n", new ValueExpression(script, ValueType.Int, "5"));
            script.Application = new Recorder();
            script.Evaluate(new QueueEventSource());
            Assert.Equal(7, script.GetValueForId("n").GetValue());
        }

        [Fact]
        public void RepeatRunsItsCountOrUntilTheEvent()
        {
            var app = Run(@"
                state S {
                    on entry then { sendText ""a""; } repeat 3 then sendText ""b"" repeat 2 then sendText ""c"" repeat 20;
                }
                goto S;");
            // Each repeat count applies to its own body, so the output is three "a", two "b" and
            // twenty "c", in chain order.
            Assert.Equal(Enumerable.Repeat("a", 3).Concat(Enumerable.Repeat("b", 2)).Concat(Enumerable.Repeat("c", 20)), app.Actions);

            var script = ParseTests.Parse("state S { on entry then sendText \"u\" repeat until event x; } goto S;");
            // The event is reported as present from the start, yet "u" is sent once, so the body
            // runs before the until-event check.
            var recorder = new Recorder { EventArrived = true };
            script.Application = recorder;
            script.Evaluate(new QueueEventSource());
            Assert.Equal(new[] { "u" }, recorder.Actions);
        }

        [Fact]
        public void FirstTrueGuardRunsElseTheFallbackBody()
        {
            const string text = @"
                n = {0};
                state S {{
                    on entry then [n > 5] sendText ""big"" [n > 1] sendText ""some"" sendText ""none"";
                }}
                goto S;";
            // Guards are tried in order and only the first true one runs. The unguarded body runs
            // only when none match: 9 gives "big", 3 gives "some" and 0 gives "none".
            Assert.Equal(new[] { "big" }, Run(string.Format(text, 9)).Actions);
            Assert.Equal(new[] { "some" }, Run(string.Format(text, 3)).Actions);
            Assert.Equal(new[] { "none" }, Run(string.Format(text, 0)).Actions);
        }

        [Fact]
        public void QuitStopsTheScript()
        {
            var app = Run(@"
                state S {
                    on event a then sendText ""a"" then quit;
                    on event b then sendText ""b"";
                }
                goto S;", "a", "b", "b");
            // Once quit runs, the two later "b" events are not handled.
            Assert.Equal(new[] { "a" }, app.Actions);
        }

        [Fact]
        public void PressWaitsUntilTheButtonIsPressed()
        {
            var app = Run("state S { on entry then press ok then sendText \"after\"; } goto S;");

            Assert.Equal(new[] { "press ok", "after" }, app.Actions);
            // "after" is sent only after the third poll reports the button pressed.
            Assert.Equal(3, app.ButtonChecks);
        }
    }
}
