/*
 * Models the ON statements of a state, and their bodies, as AST nodes that are first verified and
 * then run as stepwise enumerators. OnStatement pairs an event predicate with its then clauses and
 * registers itself with the script's current frame. When evaluated, it resets those clauses and
 * steps through them. OnStatementBody holds guarded bodies plus an optional main body. Its
 * evaluation tries the guards in order, runs the first whose condition ends true, and falls back
 * to the main body only when none does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Text;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    public class OnStatement : ListAstNode<ThenClause>
    {
        public EventPredicate Predicate { get; set; }
        public ThenClauses ThenClauses { get; set; }
        public OnStatement(Script script)
            : base(script, null)
        {
            ThenClauses = new ThenClauses(script);
        }

        public override bool Verify(List<ParseError> errors)
        {
            // Both parts are verified even when the predicate fails, so errors from the then
            // clauses are still added to the list.
            bool result = Predicate.Verify(errors);

            if (!ThenClauses.Verify(errors))
                result = false;

            return result;
        }

        public void Register()
        {
            Script.RegisterEventToCurrentFrame(this);
        }

        public override IEnumerator<object> Evaluate()
        {
            LogEvaluating();
            // Reset comes first so that each evaluation starts the clauses from the beginning
            // instead of resuming where an earlier run stopped.
            ThenClauses.Reset();
            Log("Evaluating ThenClasues");
            var stepper = ThenClauses.Evaluate();
            // Every step of the clauses is passed through, so the caller drives them one step per
            // MoveNext.
            while (stepper != null && stepper.MoveNext())
                yield return stepper.Current;
        }

        public override string ToString()
        {
            return string.Format("On Statement {0} {1}", Predicate.Type, Predicate.Id);
        }
    }

    public class OnStatementBody : ListAstNode<ConditionalEventBody>
    {
        public StatementBlock MainBody { get; set; }
        public OnStatementBody(Script script)
            :base(script,null)
        {}

        public override bool Verify(List<ParseError> errors)
        {
            bool result = true;
            // MainBody and every guarded body are checked, so all their errors get collected.
            if (MainBody != null && !MainBody.Verify(errors))
                result = false;

            if (!base.Verify(errors))
                result = false;

            return result;
        }

        public override IEnumerator<object> Evaluate()
        {
            LogEvaluating();
            foreach (var entry in this.List)
            {

                // The condition's enumerator is run to its end, and the last bool it produced
                // decides. Each of its steps yields 0, so the caller still advances one step at a
                // time. For example, if the condition yields false and then true, conditionResult
                // ends true.
                var condition = entry.Condition.Evaluate();
                bool conditionResult = false;
                while (condition.MoveNext())
                {
                    if (condition.Current is bool)
                    {
                        conditionResult = (bool)condition.Current;
                        Log("CONDITION EVALUATED: " + conditionResult);
                    }
                    yield return 0; // keep yielding intil result 
                }
                if (conditionResult)
                {
                    Log("Evaluating Condition");
                    var block = entry.Block.Evaluate();
                    while (block.MoveNext())
                        yield return block.Current;
                    // Only the first guard that matches runs its block. Later guards are never
                    // evaluated, and MainBody is skipped. With guards false, true and true, only
                    // the second block runs.
                    yield break;

                }
            }

            // We didn't match any conditon, evaluate the main body of the ON statement
            if(MainBody != null)
            {
                // Reached only when no guard matched, which includes the case of an empty guard
                // list.
                Log("Evaluating Main Body");
                var body = MainBody.Evaluate();
                while (body.MoveNext())
                    yield return body.Current;
            }

        }
        /// <summary>
        /// Builds a text of the guarded entries and the main body statements. With no entries and
        /// no MainBody, it returns an empty string.
        /// </summary>
        public string StatementsToString()
        {
            StringBuilder builder = new StringBuilder();
            if (List.Count > 0)
            {
                builder.Append("Conditions: ");
                builder.Append(string.Join(",",List.Select((entry => entry.ToString())).ToArray()));
                builder.Append(" ");
            }
            if(MainBody != null)
            {
                builder.Append("MainBody: ");
                builder.Append(string.Join(",", MainBody.List.Select(entry=> entry.ToString()).ToArray()));
            }
            return builder.ToString();
        }
        public override string ToString()
        {
            return "OnStatemeBody";
        }
    }
}
