/*
 * A script statement that asks the application to press the button named by its value. It then
 * suspends as a coroutine until the application reports that button pressed.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velreza.Maestra {
    public class PressButtonStatement : Statement, IValueStatement {
        public ValueExpression Value { get; private set; }

        public PressButtonStatement(Script script, ValueExpression value) : base(script) {
            this.Value = value;
        }

        public override IEnumerator<object> Evaluate() {
            LogEvaluating();

            // Read once, so the press and every poll use the same id.
            string id = Value.Value;

            Script.Application.PressButton(Script, id);
            while(!Script.Application.HasButtonBeenPresssed(Script, id)) {
                Log(string.Concat("Waiting for button: ", id));
                // Yields once per failed check so the caller can resume it later.
                yield return 0;
            }

            Log("DONE!");
        }

        public override string ToString() {
            return string.Format("Press {0}", Value);
        }
    }
}
