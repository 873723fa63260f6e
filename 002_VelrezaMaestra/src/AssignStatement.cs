/*
 * Stores a value into a named script variable: either a ValueExpression (a literal or a variable
 * Id) or the boolean result of a ConditionalExpression. Each constructor sets only one of the two
 * sources. Verify and Evaluate check Value first and the conditional second, so at most one path
 * runs.
 */
using System;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    public class AssignStatement : Statement, IValueStatement
    {
        public string VarName { get; private set; }
        public ValueExpression Value { get; private set; }
        public ConditionalExpression ConditionalExpression { get; private set; }
        
        public AssignStatement(Script script, string varName, ValueExpression value) : base(script)
        {
            VarName = varName;
            Value = value;
        }

        public AssignStatement(Script script, string varName, ConditionalExpression value) : base(script)
        {
            VarName = varName;
            ConditionalExpression = value;
        }

        public override bool Verify(List<ParseError> errors)
        {
            if (Value != null)
            {
                return Value.Verify(errors);
            }
            if (ConditionalExpression != null)
            {
                return ConditionalExpression.Verify(errors);
            }
            return true;
        }

        public override IEnumerator<object> Evaluate()
        {
            LogEvaluating();
            if (Value != null)
            {
                var value = Value;

                // An Id source is resolved at evaluation time, so the target receives the source
                // variable's current value rather than a reference to its name.
                if (Value.Type == ValueType.Id)
                {
                    value = Script.GetValueForId(Value.Value);
                    Log("Assigning from var {0} a value of {1}", Value.Value, value);
                }

                Script.SetValueForId(VarName, value);
            }
            else if (ConditionalExpression != null)
            {
                var result = ConditionalExpression.GetValue();
                // The bool is stored as a Bool ValueExpression built from its ToString text, so
                // true is stored as "True".
                Script.SetValueForId(VarName, new ValueExpression(Script, ValueType.Bool, result.ToString()));
            }
            // Yields once, so a caller stepping the enumerator sees the assignment complete in a
            // single step.
            yield return 0;
        }

        public override string ToString()
        {
            return string.Concat("Assign ", VarName, '=', Value != null ? Value.GetValue() : "null");
        }
    }
}
