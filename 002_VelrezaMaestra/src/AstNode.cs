/*
 * Holds what every node shares: its script and source tree node, and default Verify and Evaluate
 * that accept everything and yield nothing until a subclass overrides them. The logging helpers
 * pass the node itself to the script's ILogging and do nothing when that is null.
 */
using System.Collections.Generic;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    /// <summary>
    /// Base of every node of the AST: the script it belongs to, the tree node it came from, and
    /// logging through the script's ILogging.
    /// </summary>
    public class AstNode
    {
        public Script Script { get; protected set; }
        public CommonTree TreeNode { get; set; }

        public AstNode(Script script, CommonTree node = null)
        {
            Script = script;
            TreeNode = node;
        }

        public virtual bool Verify(List<ParseError> errors)
        {
            return true;
        }

        /// <summary>
        /// Gives no steps; ListAstNode and CallStatement step through such sequences and pass each
        /// value on to their own caller.
        /// </summary>
        public virtual IEnumerator<object> Evaluate()
        {
            yield break;
        }

        public void Log(string format, params object[] args)
        {
            if (Script.Logging != null)
                Script.Logging.Log(this, format, args);
        }

        public void LogInfo(string format, params object[] args)
        {
            if (Script.Logging != null)
                Script.Logging.LogInfo(this, format, args);
        }

        public void LogError(string format, params object[] args)
        {
            if (Script.Logging != null)
                Script.Logging.LogError(this, format, args);
        }

        public void LogEvaluating()
        {
            if (Script.Logging != null)
                Script.Logging.LogEvaluating(this);
        }

        /// <summary>
        /// Removes one pair of surrounding double quotes: "ok" gives ok and "" gives an empty
        /// string, while a lone " or text quoted on one side only comes back unchanged.
        /// </summary>
        public static string StripQuotes(string text)
        {
            if (text != null && text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
                return text.Substring(1, text.Length - 2);
            return text;
        }
    }
}
