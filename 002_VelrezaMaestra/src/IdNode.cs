/*
 * A tree node that carries only an identifier name.
 */
namespace Velreza.Maestra
{
    public class IdNode : AstNode
    {
        public string Id { get; private set; }

        public IdNode(Script script, string id) : base(script)
        {
            Id = id;
        }
    }
}
