/*
 * Holds an event predicate's type and an optional Id as a tree node. ToString joins them with a
 * space, which leaves a trailing space when Id is null.
 */
namespace Velreza.Maestra
{
    public class EventPredicate : AstNode
    {
        public EventPredicateType Type { get; private set; }
        public string Id { get; private set; }

        public EventPredicate(Script script, EventPredicateType type, string id = null) : base(script)
        {
            Type = type;
            Id = id;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Type, Id);
        }
    }
}
