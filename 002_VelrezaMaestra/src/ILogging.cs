/*
 * Logging sink tied to an AST node, with format-string messages at several levels and a call that
 * marks a node's evaluation.
 */
namespace Velreza.Maestra
{
    public interface ILogging
    {
        void Log(AstNode node, string format, params object[] args);
        void LogInfo(AstNode node, string format, params object[] args);
        void LogWarning(AstNode node, string format, params object[] args);
        void LogError(AstNode node, string format, params object[] args);
        void LogEvaluating(AstNode node);
    }
}
