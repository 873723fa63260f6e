using System.Collections.Generic;

namespace Velreza.Maestra
{
    /// <summary>
    /// A guarded body of an ON handler: the block runs when the condition holds.
    /// </summary>
    public class ConditionalEventBody : AstNode
    {
        public ConditionalExpression Condition { get; private set; }
        public StatementBlock Block { get; private set; }

        public ConditionalEventBody(Script script, ConditionalExpression condition, StatementBlock block) : base(script)
        {
            Condition = condition;
            Block = block;
        }

        /// <summary>
        /// Both parts are checked even when the first one fails, so every error gets collected.
        /// </summary>
        public override bool Verify(List<ParseError> errors)
        {
            bool result = Condition.Verify(errors);
            if (Block != null && !Block.Verify(errors))
                result = false;
            return result;
        }

        public override string ToString()
        {
            return string.Format("[{0}] {1}", Condition, Block != null ? Block.StatementsToString() : "");
        }
    }
}
