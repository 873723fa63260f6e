/*
 * Adds to or subtracts from a script variable in place, as in x += 3 or x -= 3, reusing
 * AssignStatement's target name and value. Evaluate reads the variable's current value and
 * combines it with the increment according to the stored type. It then writes back a new
 * ValueExpression of the original type.
 */
using System;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    /// <summary>
    /// 
    /// This is a syntatic construct used in the parser
    /// to simplify the statement "atomatically" as an assignment.
    /// 
    /// Based on the operation these will map directly an
    /// assign node, etc.
    /// </summary>
    class IncrementStatement : AssignStatement
    {
        public IncrementType Type { get; private set; }
        /// <summary>
        /// The operation defaults to Add. Any other IncrementType value is treated as subtraction
        /// by the sign factor in Evaluate.
        /// </summary>
        public IncrementStatement(Script script, string varName, ValueExpression value, IncrementType type = IncrementType.Add) : base(script, varName, value)
        {
            Type = type;
        }

        /// <summary>
        /// Only the value is checked, because the constructor path used here never sets a
        /// conditional.
        /// </summary>
        public override bool Verify(List<ParseError> errors)
        {
            if (Value != null)
            {
                return Value.Verify(errors);
            }
            return true;
        }

        public override IEnumerator<object> Evaluate()
        {
            LogEvaluating();
            if (Value != null)
            {
                var value = Value;

                if (value.Type == ValueType.Id)
                {
                    value = Script.GetValueForId(Value.Value);
                }

                var originalValue = Script.GetValueForId(VarName);
                Log("\t\tVarName: " + VarName + " Original Value: " + originalValue + " Setting: " + value);
                // When the variable has no value, the increment is stored as is and the sign is
                // not applied: x -= 4 on such an x stores 4.
                if (originalValue == null)
                {
                    Script.SetValueForId(VarName, value);
                    yield break;
                }
                switch (originalValue.Type)
                {
                    // The result keeps the original Int type. For example, x = 10 with -= 3 gives
                    // 10 + (-1) * 3 = 7.
                    case ValueType.Int:
                        var iv = originalValue.GetValue<int>();
                        // A non-numeric increment leaves iv unchanged, and that same value is
                        // written back.
                        switch (value.Type)
                        {
                            case ValueType.Int:
                            case ValueType.Float:
                                iv += (Type == IncrementType.Add ? 1 : -1) * value.GetValue<int>();
                                break;
                        }
                        Log("New VAL: " + iv);
                        Script.SetValueForId(VarName, new ValueExpression(Script, originalValue.Type, iv.ToString()));
                        break;
                    case ValueType.Float:
                        var fv = originalValue.GetValue<double>();
                        switch (value.Type)
                        {
                            case ValueType.Int:
                            case ValueType.Float:
                                // For example, x = 1.5 with += 2.0 gives 3.5, which is stored back
                                // as Float text.
                                fv += (Type == IncrementType.Add ? 1 : -1) * value.GetValue<double>();
                                break;
                        }
                        Script.SetValueForId(VarName, new ValueExpression(Script, originalValue.Type, fv.ToString()));
                        break;
                    // Strings, Bools and other types are not combined; the increment simply
                    // replaces the old value.
                    default:
                        Script.SetValueForId(VarName, value);
                        Log("ASSIGING value: " + value);
                        break;
                }
            }
            yield break;
        }

        public override string ToString()
        {
            return string.Concat("Increment ", VarName, Type == IncrementType.Add ? "+=" : "-=", Value.GetValue());
        }
    }
}
