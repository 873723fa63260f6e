/*
 * Runs a list of statements, optionally repeated. Without a Repeat it runs once. With a count it
 * runs that many times. With an until-event predicate it reruns until the application reports that
 * the event has arrived. Each pass steps through the base list evaluation and passes on every
 * value it yields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    public class StatementBlock : ListAstNode<Statement> {
        /// <summary>
        /// When null the block runs exactly once; Count and EventPredicate choose between a
        /// fixed-count loop and an until-event loop.
        /// </summary>
        public RepeatStatement Repeat {get;set;}

        public StatementBlock(Script script, CommonTree node = null):base(script, node){}

        public StatementBlock(Script script, Statement oneLiner):base(script, oneLiner){}

        public override IEnumerator<Object> Evaluate() {
            LogEvaluating();

            var reps=1;
            if (Repeat != null && Repeat.Count != null)
            {
                // A count of zero or less skips the loop, so the body never runs, even when an
                // event predicate is also set.
                reps = Repeat.Count.GetValue<int>();
            }

            var repeat = 0;
            var done = false;
            // reps only gates entry; exit comes from done. With reps 3, passes end with repeat at
            // 1, 2 and 3, and done is set at 3.
            while (reps > 0)
            {
                var iter = base.Evaluate();
                while(iter != null && iter.MoveNext())
                {
                    yield return iter.Current;
                }
                repeat++;
                // When an event predicate is present, the count is never compared, even if both
                // are set.
                if (Repeat != null && Repeat.EventPredicate != null)
                {
                    // evaluate event predicate
                    if (Script.Application.HasEventArrived(Script, Repeat.EventPredicate))
                    {
                        Log("REPEAT UNTIL condition met: " + Repeat.EventPredicate);
                        done = true;
                    }
                    else
                    {
                        Log("REPEAT UNTIL condition not met: " + Repeat.EventPredicate);
                    }
                }
                else if (repeat >= reps)
                {
                    done = true;
                }
                
                // An until-event loop ends after 11 passes when the event has not arrived: events
                // come in only between steps, and a body that does not yield gives them none.
                if (Repeat != null && Repeat.EventPredicate != null && repeat > 10)
                    done=true;
                
                if (done)
                    break;
            }
            Log("Quiting");
        }

        public string StatementsToString(){
            // Joins each statement's text with commas; ThenClause uses this to describe itself.
            return string.Join(",", (from entry in List select entry.ToString()).ToArray());
        }
        public override string ToString(){ return "StatementBlock";}
    }
}
