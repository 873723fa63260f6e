/*
 * Internal choice between adding and subtracting in an increment.
 */
namespace Velreza.Maestra
{
    enum IncrementType
    {
        Add,
        Sub
    }
}
