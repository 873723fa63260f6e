/*
 * Outcomes an evaluation step can report, from None to YieldBreak.
 */
namespace Velreza.Maestra
{
    public enum EvalReturnValues 
    {
        None,
        PushAboutToOccur,
        ReturnOccurred,
        GotoOccurred,
        OnStatementOccurred,
        YieldBreak
    }
}
