/*
 * Comparison operators for script conditions, plus a None member.
 */
namespace Velreza.Maestra
{
    public enum ComparisonOperator
    {
        Equals,
        NotEqual,
        GreaterThan,
        LessThan,
        GreaterThanOrEqual,
        LessThanOrEqual,
        None
    }
}
