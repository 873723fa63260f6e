/*
 * Represents one then-clause. Each constructor sets one of three bodies: a nested on-statement, a
 * statement block or an on-statement body. Verification, evaluation and ToString take the first
 * non-null in that order. A nested on-statement is only registered, and evaluation yields
 * OnStatementOccurred so that ThenClauses can register its list for later and stop. Steps from a
 * block or body pass straight through.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    public class ThenClause : AstNode {
        public StatementBlock Block {get; private set; }
        public OnStatement OnStatement { get; private set; }
        public OnStatementBody OnStatementBody { get; private set; }

        public ThenClause(Script script, OnStatement onStatement) : base(script) {
            this.OnStatement = onStatement;
        }
        public ThenClause(Script script, OnStatementBody onStatementBody) : base(script) {
            this.OnStatementBody = onStatementBody;
        }
        public ThenClause(Script script, StatementBlock block):base(script){
            Block = block;
        }
        /// <summary>
        /// With no body set, verification succeeds and adds no errors.
        /// </summary>
        public override bool Verify(List<ParseError> errors){
            bool res=true;
            if (OnStatement != null)
            {
                if (!OnStatement.Verify(errors))
                {
                    res = false;
                }
            }
            else if (Block != null)
            {
                if (!Block.Verify(errors))
                {
                    res = false;
                }
            } 
            else if (OnStatementBody != null)
            {
                if (!OnStatementBody.Verify(errors))
                {
                    res = false;
                }
            }
            return res;
        }
        public override IEnumerator<Object> Evaluate(){
            LogEvaluating();
            
            if (OnStatement != null)
            {
                Log("Eval OnStatement");
                // The nested handler is registered here, not run.
                OnStatement.Register();
                // ThenClauses.RunEval reads this marker to register the list and set its break
                // flag.
                yield return EvalReturnValues.OnStatementOccurred;
            }
            else if (Block != null)
            {
                Log("Eval Block");
                IEnumerator<object> steps = Block.Evaluate();
                while (steps.MoveNext())
                {
                    yield return steps.Current;
                }
            }
            else if (OnStatementBody != null)
            {
                Log("Eval OnStatementBody");
                IEnumerator<object> steps = OnStatementBody.Evaluate();
                while (steps.MoveNext())
                {
                    yield return steps.Current;
                }
            }
        }

        public override string ToString(){ 
            if (OnStatement != null)
            {
                return "ThenClause " + OnStatement;
            }
            else if (Block != null)
            {
                return "ThenClause " + Block.StatementsToString();
            } 
            else if (OnStatementBody != null)
            {
                return "ThenClause " + OnStatementBody.StatementsToString();
            }
            // Reached only when all three bodies are null.
            return "ThenClause <undefined>";
        }
    }
}
