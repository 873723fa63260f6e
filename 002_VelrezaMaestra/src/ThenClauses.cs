/*
 * Runs a list of then-clauses in order, pausing and resuming across steps. The index of the next
 * clause lives on the script stack under _lastEvaledStatement, not in a field, so a deferred list
 * continues where it stopped. Each clause runs through RunEval, which can push a frame and turns
 * EvalReturnValues markers into YieldBreak for the caller. RunEval then uses the last marker to
 * stop the list, register it, or unwind frames and run deferred lists after a return. Reset gives
 * the instance a new tag and sets the index back to zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    public class ThenClauses : ListAstNode<ThenClause> {
        /// <summary>
        /// Set by RunEval and read by Evaluate after each clause to stop the rest of the list;
        /// nested RunEval calls overwrite it.
        /// </summary>
        private bool yieldBreak = false;
        /// <summary>
        /// Sequence number taken from the static counter on Reset, shown in ToString and logs; an
        /// instance that is never reset keeps 0.
        /// </summary>
        private int tag = 0;

        public ThenClauses(Script script):base(script, null){}
        public void Reset(){
            tag = count++;
            lastEvaledStatement = 0;
        }
        private IEnumerator<Object> RunEval(AstNode node, bool pushFrame=true){
            if (pushFrame)
                Script.PushNewFrame();

            EvalReturnValues retVal = EvalReturnValues.None;
            // Cleared at the start so the flag reflects only this run.
            yieldBreak = false;

            IEnumerator<Object> iter = node.Evaluate();
            while(iter != null && iter.MoveNext())
            {
                var curr = iter.Current;
                // Every marker is swallowed and replaced by YieldBreak for the caller, and only
                // the last marker seen drives the switch below; PushAboutToOccur also registers
                // this list at once.
                if(curr is EvalReturnValues)
                {
                    retVal = (EvalReturnValues)curr;
                    if (retVal == EvalReturnValues.PushAboutToOccur)
                    {
                        Script.RegisterThenClauseOnReturn(this);
                    }
                    yield return EvalReturnValues.YieldBreak;
                    continue;
                }
                yield return iter.Current;
            }

            switch(retVal)
            {
                case EvalReturnValues.YieldBreak:
                    yieldBreak = true;
                    break;

                case EvalReturnValues.OnStatementOccurred:
                    Script.RegisterThenClauseOnReturn(this);
                    yieldBreak = true;
                    break;

                case EvalReturnValues.PushAboutToOccur:
                    yieldBreak = true;
                    break;
                
                case EvalReturnValues.ReturnOccurred:
                    if(tag == 17)
                        Log("Found TAG");
                    // After a return, unwind to the nearest state frame and pop it, then pop each
                    // top frame that carries then-clauses and run its node without pushing a
                    // frame, keeping the bottom frame.
                    Script.PopToLastStateFrame();
                    Script.PopFrame("Popping state frame.");
                    while(Script.Stack.Count > 1 && Script.Stack.Peek().ThenClauses != null){
                        var rootNode = Script.PopFrame("Searching for Deferrals");
                        Log("Return->Running deferred then statement");
                        iter=RunEval(rootNode, false);
                        while(iter.MoveNext()){
                            yield return iter.Current;
                        }
                        if (yieldBreak)
                            break; // break because we no longer need to do these
                    }
                    Log("Return Done!");
                    // The current list always stops after a return, whether or not a deferred run
                    // broke.
                    yieldBreak=true;
                    break;

                case EvalReturnValues.GotoOccurred:
                    yieldBreak = true;
                    break;

                default:
                    // Only normal completion pops the frame pushed at the start; the break cases
                    // leave it on the stack.
                    if (pushFrame)
                        Script.PopFrame("ThenClause");
                    break;
            }
        }
        private int lastEvaledStatement {
            // A missing value reads as 0, so a fresh stack starts at the first clause.
            get { ValueExpression val = Script.GetValueFromStack("_lastEvaledStatement"); if (val != null) return val.GetValue<int>(); return 0;}
            set { this.Script.AddValueToStack("_lastEvaledStatement", new ValueExpression(Script, ValueType.Int, value.ToString()));}
        }
        public override IEnumerator<object> Evaluate(){
            LogEvaluating();

            Log("Count: " + List.Count + " Starting at: " + lastEvaledStatement);
            // A saved index part way through the list means this run resumes a deferred list. Once
            // all clauses finish, a nested handler's frame is popped; a state's own frame stays.
            bool recovering = lastEvaledStatement > 0 && lastEvaledStatement < List.Count;
            if (lastEvaledStatement == List.Count){
                Log("NOTHING TO DO");
            }

            while(lastEvaledStatement < List.Count){
                ThenClause entry = List[lastEvaledStatement];
                Log("Entry: " + entry + " Count: " + lastEvaledStatement);
                // The index moves before the clause runs, so a clause that breaks is not rerun on
                // resume; breaking in clause 0 leaves the index at 1.
                lastEvaledStatement++;
                var evalWrapper = RunEval(entry, true);
                while(evalWrapper != null && evalWrapper.MoveNext())
                {
                    yield return evalWrapper.Current;
                }

                // A break leaves the saved index in place for a later run.
                if (yieldBreak)
                    yield break;
            }
            if (recovering && !(Script.Stack.Peek() is StateFrame))
                Script.PopFrame("ThenClauseRecovery");
            Log("ThenClauses completed");
        }

        static int count = 0;
        public override string ToString(){ return tag + " ThenClauses";}
    }
}
