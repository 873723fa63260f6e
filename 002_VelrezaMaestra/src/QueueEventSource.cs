/*
 * Hands out events oldest first; GetNextEvent returns null instead of throwing when empty.
 */
using System.Collections.Generic;

namespace Velreza.Maestra
{
    public class QueueEventSource : Queue<Event>, IEventSource
    {
        public Event GetNextEvent()
        {
            if (Count > 0)
            {
                return Dequeue();
            }

            return null;
        }

    }
}
