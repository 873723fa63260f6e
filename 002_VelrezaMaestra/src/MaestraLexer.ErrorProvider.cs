namespace Velreza.Maestra
{
    // The lexer reports its errors as the parser does; its members are in the grammar.
    public partial class MaestraLexer : IErrorProvider
    {
    }
}
