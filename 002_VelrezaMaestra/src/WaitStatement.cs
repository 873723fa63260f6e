/*
 * Pauses a script by yielding 0 on each step until the wall-clock time since the first step
 * reaches the value read as an int. The caller must keep advancing the enumerator for the wait to
 * finish.
 */
using System;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    internal class WaitStatement : Statement
    {
        public ValueExpression Value { get; private set; }

        public WaitStatement(Script script, ValueExpression value)
            : base(script)
        {
            Value = value;
        }

        public override IEnumerator<object> Evaluate()
        {
            LogEvaluating();
            // A Float value is converted to whole seconds.
            int secs = Value.GetValue<int>();
            Log("Waiting for " + secs + " seconds");
            // Timing starts on the first MoveNext, not at construction.
            var start = DateTime.Now;

            while (DateTime.Now.Subtract(start).TotalSeconds < secs)
            {
                Log("Waiting: " + (secs - DateTime.Now.Subtract(start).TotalSeconds));
                yield return 0;
            }
            Log("Wait Done!!");
        }

        public override string ToString()
        {
            return "Wait " + Value;
        }
    }

}
