/*
 * Holds the parameter nodes of a state declaration, as IdNode names, and of a call, as value
 * expressions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    public class ParametersDeclaration : ListAstNode<IdNode>
    {
        public ParametersDeclaration(Script script)
            : base(script, null)
        {
        }

        public ParametersDeclaration(Script script, string name)
            : base(script, null)
        {
            Add(name);
        }

        public virtual void Add(string name)
        {
            // Each name goes through StripQuotes before it is wrapped as an IdNode, so the stored
            // IdNode holds the stripped text.
            base.Add(new IdNode(Script, StripQuotes(name)));
        }
    }

    public class ParameterList : ListAstNode<ValueExpression>
    {
        public ParameterList(Script script)
            : base(script, null)
        {
        }

        public override string ToString()
        {
            // Each value is rendered with GetValue().ToString(). Values printing as a and b give
            // "(a,b)", and an empty list gives "()".
            string[] values = this.List.Select((value=>value.GetValue().ToString())).ToArray();
            return String.Format("({0})", String.Join(",", values));
        }
    }
}
