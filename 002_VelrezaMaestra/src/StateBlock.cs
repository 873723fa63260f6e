/*
 * Holds the on-handlers of one state. Verification rejects more than one entry handler or more
 * than one exit handler, then also runs the base list check. Evaluating the block registers every
 * handler, then steps through the entry handler and passes on each value it yields. RunExit runs
 * the exit handler to completion at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    public class StateBlock : ListAstNode<OnStatement> {

        public StateBlock(Script script, CommonTree node = null):base(script, node){}

        public override bool Verify(List<ParseError> errors){
            bool res = true;

            // FindAll returns an empty list when nothing matches, so the count decides; two entry
            // handlers give Count 2 and one error.
            List<OnStatement> entries = List.FindAll(stmt => stmt.Predicate.Type == EventPredicateType.Entry);
            if(entries != null && entries.Count > 1){
                res = false;
                errors.Add(new ParseError( TreeNode, "More than one entry transition defined. Only one allowed."));
            }
            entries = List.FindAll(stmt => stmt.Predicate.Type == EventPredicateType.Exit);
            if(entries != null && entries.Count > 1){
                res = false;
                errors.Add(new ParseError( TreeNode, "More than one exit transition defined. Only one allowed."));
            }

            // The base check runs even after a duplicate is found, so one pass collects all
            // errors.
            if ( !base.Verify(errors) ){
                res = false;
            }

            return res;
        }

        public void RunEntry(){}
        public void RunExit(){
            LogEvaluating();
            var onStatement = List.Find( stmt => stmt.Predicate.Type == EventPredicateType.Exit );
            if (onStatement != null) {
                var iter = onStatement.Evaluate();
                // Drains the exit handler synchronously and discards its yielded values, so it
                // cannot pause across steps.
                while (iter != null && iter.MoveNext()) {}
            }
        }

        public override IEnumerator<Object> Evaluate() {
            LogEvaluating();

            foreach (OnStatement stmt in List) {
                // All handlers are registered before the entry handler starts, so they are in
                // place while it runs.
                stmt.Register();
            }

            Log("----->RunEntry");
            OnStatement onStatement = List.Find(stmt => stmt.Predicate.Type == EventPredicateType.Entry);

            if (onStatement != null)
            {
                var iter = onStatement.Evaluate();
                while(iter != null && iter.MoveNext())
                {
                    yield return iter.Current;
                }
            }
        }
        public override string ToString(){ return "StateBlock";}
    }
}
