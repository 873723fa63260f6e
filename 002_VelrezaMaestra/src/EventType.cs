/*
 * Direction of an event: Incoming to the script, or Outgoing from it.
 */
namespace Velreza.Maestra
{
    public enum EventType 
    {
        Incoming,
        Outgoing
    }
}
