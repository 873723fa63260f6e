using System.Collections.Generic;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    /// <summary>
    /// A node made of a list of nodes, verified and evaluated in order.
    /// </summary>
    public class ListAstNode<T> : AstNode where T : AstNode
    {
        public List<T> List { get; private set; }

        public ListAstNode(Script script, CommonTree node) : base(script, node)
        {
            List = new List<T>();
        }

        // Typed object rather than T, so that base(script, null) picks the constructor above.
        public ListAstNode(Script script, object oneLiner) : this(script, (CommonTree)null)
        {
            Add((T)oneLiner);
        }

        public void Add(T item)
        {
            List.Add(item);
        }

        public override bool Verify(List<ParseError> errors)
        {
            bool result = true;
            foreach (var item in List)
            {
                if (!item.Verify(errors))
                    result = false;
            }
            return result;
        }

        public override IEnumerator<object> Evaluate()
        {
            foreach (var item in List)
            {
                var steps = item.Evaluate();
                while (steps != null && steps.MoveNext())
                    yield return steps.Current;
            }
        }
    }
}
