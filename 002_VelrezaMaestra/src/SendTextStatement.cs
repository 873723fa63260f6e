/*
 * Evaluates one value expression and hands its text to the script's application; it yields no
 * steps of its own.
 */
using System.Collections.Generic;
namespace Velreza.Maestra {
    public class SendTextStatement : Statement, IValueStatement {
        public ValueExpression Value { get; private set; }

        public SendTextStatement(Script script, ValueExpression value) : base(script) {
            Value = value;
        }

        public override System.Collections.Generic.IEnumerator<object> Evaluate() {
            LogEvaluating();
            IEnumerator<object> enumerator = Value.Evaluate();
            // Only the first step of the value's enumerator is taken, and its Current is what gets
            // sent.
            enumerator.MoveNext();
            var value = enumerator.Current;
            Log("\n***************** SendText Value To Send: " + value);
            Script.Application.SendText(Script, value.ToString());
            // Returns null, not an enumerator, so callers have nothing to step through.
            return null;
        }

        public override string ToString() {
            return "SendText " + this.Value;
        }
    }
}
