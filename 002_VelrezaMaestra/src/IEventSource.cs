/*
 * Supplies events one at a time, with a Count; VirtualMaestra treats a null event as end of input.
 */
namespace Velreza.Maestra
{
    public interface IEventSource
    {
        Event GetNextEvent();
        int Count { get; }
    }
}
