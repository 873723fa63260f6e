/*
 * Holds a repeat statement's limit, either a count expression or an event predicate; each
 * constructor sets one of them and leaves the other null.
 */
namespace Velreza.Maestra
{
    public class RepeatStatement : AstNode
    {
        public ValueExpression Count { get; private set; }
        public EventPredicate EventPredicate { get; private set; }

        public RepeatStatement(Script script, ValueExpression count) : base(script)
        {
            Count = count;
        }

        public RepeatStatement(Script script, EventPredicate eventPredicate) : base(script)
        {
            EventPredicate = eventPredicate;
        }

        public override string ToString()
        {
            return "Repeat";
        }
    };
}
