/*
 * Logical operators And, Or and Not, plus a None member.
 */
namespace Velreza.Maestra
{
    public enum LogicalOperator
    {
        And,
        Or,
        Not,
        None
    }
}
