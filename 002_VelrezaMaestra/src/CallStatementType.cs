/*
 * Distinguishes the two kinds of call statement: Goto and Push.
 */
namespace Velreza.Maestra
{
    public enum CallStatementType
    {
        Goto,
        Push
    }
}
