/*
 * Holds a named state with optional parameters and body, checks both for errors, and runs the body
 * as a series of steps. Evaluate passes each step of the body's enumerator on to the caller, and
 * RunExit passes the exit call to the body.
 */
using Antlr.Runtime;
using System.Collections.Generic;
namespace Velreza.Maestra {
    public class StateDefinition : AstNode {
        public string Name { get; set; }
        public ParametersDeclaration Parameters { get; set; }
        public StateBlock Body { get; set; }

        public StateDefinition(Script script, string name, ParametersDeclaration parameters, StateBlock body)
            : base(script) {
            Name = name;
            Parameters = parameters;
            Body = body;
        }

        public override bool Verify(List<ParseError> errors) {
            // Missing parameters count as valid, and the body is still verified when parameters
            // fail, so errors from both reach the list.
            var valid = (Parameters == null || Parameters.Verify(errors));
            if(Body != null)
                if(!Body.Verify(errors))
                    valid = false;
            return valid;
        }

        public override IEnumerator<object> Evaluate() {
            LogEvaluating();
            if(Body!=null) {
                var steps = Body.Evaluate();
                // A body whose Evaluate returns null yields no steps.
                if(steps!=null)
                    while(steps.MoveNext()) {
                        yield return steps.Current;
                    }
            }
        }

        public void RunExit() {
            if(Body != null)
                Body.RunExit();
        }

        public override string ToString() {
            return "StateDefinition";
        }

    }
}
