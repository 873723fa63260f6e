/*
 * Stage that reported a parse error: lexer, parser or tree.
 */
namespace Velreza.Maestra
{
    public enum ParseErrorType
    {
        Lexer,
        Parser,
        Tree,
    }
}
