/*
 * Runs a small script through VirtualMaestra, which feeds a queue of events and checks the
 * script's outgoing actions against it, then reads its Errors, ScriptDidFinish and
 * ScriptDidTimeout results. The three facts cover a matching run, a run that times out and a parse
 * failure.
 */
using Velreza.Maestra;
using Xunit;

namespace Velreza.Tests.Maestra
{
    public class VirtualMaestraTests
    {
        private const string Script = @"
            state Main {
                on entry then sendText ""Hello"";
                on event start then push Ask() then sendText ""Bye"" then quit;
            }
            state Ask() {
                on entry then press ok then return;
            }
            goto Main;";

        /// <summary>
        /// A plain string becomes an Event built from that text alone. A "Type:id" string is split
        /// at the colon, and the part before it is parsed as an EventPredicateType name.
        /// </summary>
        private static QueueEventSource Events(params string[] events)
        {
            var source = new QueueEventSource();
            foreach (var e in events)
            {
                var parts = e.Split(':');
                source.Enqueue(parts.Length == 1 ? new Event(e) : new Event((EventPredicateType)System.Enum.Parse(typeof(EventPredicateType), parts[0]), parts[1]));
            }
            return source;
        }

        [Fact]
        public void ScriptFinishesWhenTheExpectedActionsAllCome()
        {
            var maestra = new VirtualMaestra();

            // The queue follows the script's own order: the "Hello" text, the start event, the ok
            // press, the button answer, "Bye", then later events.
            maestra.RunTest(Script, Events("Hello", "Event:start", "ok", "Button:ok", "Bye", "Event:later", "Event:later"));

            Assert.Empty(maestra.Errors);
            Assert.True(maestra.ScriptDidFinish);
            Assert.False(maestra.ScriptDidTimeout);
        }

        [Fact]
        public void ScriptTimesOutWhenNoHandlerMatches()
        {
            var maestra = new VirtualMaestra();

            // Runs on a worker task with a 30-second limit, so a hang fails the test instead of
            // blocking the run.
            var run = System.Threading.Tasks.Task.Run(() => maestra.RunTest(Script, Events("Hello", "Bye")));

            Assert.True(run.Wait(System.TimeSpan.FromSeconds(30)));
            Assert.True(maestra.ScriptDidTimeout);
        }

        [Fact]
        public void ParseErrorsStopTheRun()
        {
            var maestra = new VirtualMaestra();

            // "goto ;" has no target, which yields exactly one error and no finish.
            maestra.RunTest("goto ;", Events("Hello"));

            Assert.Single(maestra.Errors);
            Assert.False(maestra.ScriptDidFinish);
        }
    }
}
