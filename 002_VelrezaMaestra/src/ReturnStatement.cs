/*
 * Statement that, when evaluated, logs itself and yields EvalReturnValues.ReturnOccurred once, so
 * whatever steps its enumerator sees that a return was reached.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    public class ReturnStatement : Statement
    {
        public ReturnStatement(Script script) : base(script)
        {
        }

        public override IEnumerator<object> Evaluate()
        {
            LogEvaluating();

            yield return EvalReturnValues.ReturnOccurred;
        }

        public override string ToString()
        {
            return "Return";
        }
    }
}
