/*
 * Builds a goto or push call to a named state. When evaluated, the call enters that state in a new
 * frame, binds the call's values to the state's parameters, and yields the state's steps to its
 * own caller. Verify checks only that the state exists. Evaluate first resolves id arguments. A
 * push then yields PushAboutToOccur; a goto instead pops the frames back to the last state frame
 * and one more.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    /// <summary>
    /// goto leaves the current state before entering the called one; push keeps the running
    /// then-clauses, which resume when the called state returns.
    /// </summary>
    public class CallStatement : Statement
    {
        public CallStatementType Type { get; private set; }
        public string StateName { get; private set; }
        public ParameterList Parameters { get; private set; }

        public CallStatement(Script script, CommonTree node, string callType, string stateName, ParameterList parameters)
            : base(script, node)
        {
            // The call type text is matched ignoring case, so "goto" and "Push" both parse; text
            // that names no member makes Enum.Parse throw.
            Type = (CallStatementType)Enum.Parse(typeof(CallStatementType), callType, true);
            StateName = stateName;
            Parameters = parameters;
        }

        public override bool Verify(List<ParseError> errors)
        {
            if (Script.HasState(StateName))
                return true;

            errors.Add(new ParseError(TreeNode, string.Format("State {0} is not defined.", StateName)));
            return false;
        }

        public override IEnumerator<object> Evaluate()
        {
            LogEvaluating();
            var state = Script.GetState(StateName);

            // Ids are read in the caller's frame, before the called state's frame hides it.
            var values = Parameters.List.Select(value => value.Type == ValueType.Id ? Script.GetValueForId(value.Value) : value).ToList();

            if (Type == CallStatementType.Push)
            {
                yield return EvalReturnValues.PushAboutToOccur;
            }
            else
            {
                Script.PopToLastStateFrame();
                Script.PopFrame("Goto " + StateName);
            }

            Script.PushNewFrame(state);
            // Values and parameters pair up only as far as both lists reach, so three values sent
            // to a state with two parameters bind only the first two. A state with null Parameters
            // binds nothing.
            for (int i = 0; state.Parameters != null && i < state.Parameters.List.Count && i < values.Count; i++)
            {
                Script.AddValueToStack(state.Parameters.List[i].Id, values[i]);
            }

            var steps = state.Evaluate();
            while (steps.MoveNext())
                yield return steps.Current;

            // A goto signals GotoOccurred only after the called state's steps have run out.
            if (Type == CallStatementType.Goto)
                yield return EvalReturnValues.GotoOccurred;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}{2}", Type, StateName, Parameters);
        }
    }
}
