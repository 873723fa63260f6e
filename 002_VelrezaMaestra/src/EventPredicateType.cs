/*
 * Event categories; VirtualMaestra checks Button to detect button presses.
 */
namespace Velreza.Maestra
{
    public enum EventPredicateType
    {
        Event,
        Entry,
        Exit,
        State,
        Transition,
        Return,
        Button
    }
}
