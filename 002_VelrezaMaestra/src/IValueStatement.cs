/*
 * Exposes the ValueExpression that a statement carries.
 */
namespace Velreza.Maestra
{
    public interface IValueStatement
    {
        ValueExpression Value { get; }
    }
}
