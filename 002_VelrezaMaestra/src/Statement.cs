using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    /// <summary>
    /// Base of every statement of a body.
    /// </summary>
    public class Statement : AstNode
    {
        public Statement(Script script, CommonTree node = null) : base(script, node)
        {
        }
    }
}
