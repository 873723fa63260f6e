/*
 * Evaluates a comparison between two ValueExpression operands, or the truth of a single operand,
 * to a bool. Evaluate is an iterator whose first yielded item is the result. GetValue steps it
 * once and casts that item, and ConditionalExpression reads comparisons this way.
 */
using System;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    public class ComparisonExpression : AstNode
    {
        public ComparisonOperator Operator { get; private set; }
        public ValueExpression Operand1 { get; private set; }
        public ValueExpression Operand2 { get; private set; }

        public ComparisonExpression(Script script, ComparisonOperator type, ValueExpression op1, ValueExpression op2 = null) : base(script)
        {
            Operator = type;
            Operand1 = op1;
            Operand2 = op2;
        }

        /// <summary>
        /// Single-operand form: Operator None makes Evaluate judge the truth of Operand1, and
        /// Operand2 stays null.
        /// </summary>
        public ComparisonExpression(Script script, ValueExpression op) : base(script)
        {
            Operator = ComparisonOperator.None;
            Operand1 = op;
        }

        /// <summary>
        /// Only the first yielded item is read, so the trailing false after each matched case is
        /// never seen through this method.
        /// </summary>
        public bool GetValue()
        {
            var enumerator = Evaluate();
            enumerator.MoveNext();
            return (bool)enumerator.Current;
        }

        public override IEnumerator<object> Evaluate()
        {
            LogEvaluating();
            switch (Operator)
            {
                // Each relational case applies the matching C# operator to the two ValueExpression
                // operands and yields its bool.
                case ComparisonOperator.Equals:
                    yield return Operand1 == Operand2;
                    break;
                case ComparisonOperator.NotEqual:
                    yield return Operand1 != Operand2;
                    break;
                case ComparisonOperator.GreaterThan:
                    yield return Operand1 > Operand2;
                    break;
                case ComparisonOperator.LessThan:
                    yield return Operand1 < Operand2;
                    break;
                case ComparisonOperator.GreaterThanOrEqual:
                    yield return Operand1 >= Operand2;
                    break;
                case ComparisonOperator.LessThanOrEqual:
                    yield return Operand1 <= Operand2;
                    break;
                // For a single operand, String is always false, Int and Float are true above 0, and
                // Bool stands as itself.
                case ComparisonOperator.None:
                    // treat non-ids as their type
                    var op1 = Operand1;

                    if (op1.Type == ValueType.Id)
                    {
                        // An unknown Id counts as 0, as it evaluates in ValueExpression.
                        op1 = Script.GetValueForId(Operand1.Value) ?? new ValueExpression(Script, ValueType.Int, "0");
                    }
                    // Any type not listed here yields nothing and falls through to the trailing
                    // false.
                    switch (op1.Type)
                    {
                        case ValueType.String:
                            yield return false;
                            break;
                        case ValueType.Int:
                            // For example, an Int of 3 yields true, while 0 or -2 yields false.
                            yield return op1.GetValue<int>() > 0;
                            break;
                        case ValueType.Float:
                            yield return op1.GetValue<double>() > 0;
                            break;
                        case ValueType.Bool:
                            yield return op1.GetValue<bool>();
                            break;
                    }
                    break;
            }
            // This is the result for any operator or type that no case matched. After a matched
            // case it is only a second item, which GetValue ignores.
            yield return false;
        }
    }
}
