/*
 * Combines comparisons with And, Or and Not into a tree of boolean conditions and evaluates it
 * recursively. Leaves hold a ComparisonExpression, and inner nodes hold one or two child
 * ConditionalExpressions. Each node's GetValue pulls the first item from its own Evaluate
 * iterator, so a whole tree resolves within one step.
 */
using System.Collections.Generic;

namespace Velreza.Maestra
{
    public class ConditionalExpression : AstNode
    {
        public LogicalOperator Operator { get; private set; }
        public ConditionalExpression Operand1 { get; private set; }
        public ConditionalExpression Operand2 { get; private set; }
        public ComparisonExpression ComparsionExpression { get; private set; }

        public ConditionalExpression(Script script, LogicalOperator op, ConditionalExpression operand1, ConditionalExpression operand2 = null)
            : base(script)
        {
            Operator = op;
            Operand1 = operand1;
            Operand2 = operand2;
        }
        
        /// <summary>
        /// Wraps a comparison directly under an operator; Evaluate reads the wrapped comparison for
        /// Not and None.
        /// </summary>
        public ConditionalExpression(Script script, LogicalOperator op, ComparisonExpression expr)
            : base(script)
        {
            Operator = op;
            ComparsionExpression = expr;
        }

        public ConditionalExpression(Script script, ComparisonExpression expr)
            : base(script)
        {
            Operator = LogicalOperator.None;
            ComparsionExpression = expr;
        }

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
                case LogicalOperator.And:
                    // C# short-circuiting applies: Operand2 is evaluated only when Operand1 is
                    // true for And, or false for Or.
                    yield return Operand1.GetValue() && Operand2.GetValue();
                    break;
                case LogicalOperator.Or:
                    yield return Operand1.GetValue() || Operand2.GetValue();
                    break;
                case LogicalOperator.Not:
                    // A wrapped comparison takes precedence over Operand1. A Not with neither has
                    // nothing to negate and yields false.
                    if (ComparsionExpression != null)
                    {
                        yield return !ComparsionExpression.GetValue();
                    }
                    else if (Operand1 != null)
                    {
                        yield return !Operand1.GetValue();
                    }
                    else
                    {
                        yield return false;
                    }
                    break;
                case LogicalOperator.None:
                    // None expects a comparison leaf and passes its result through unchanged.
                    yield return ComparsionExpression.GetValue();
                    break;
                default:
                    yield return false;
                    break;
            }
            yield break;
        }
    }
}
