/*
 * Models an event marked Incoming or Outgoing with an id. It also checks whether the event
 * satisfies an EventPredicate by type and id.
 */
using System;

namespace Velreza.Maestra {
    public class Event {
        public EventPredicateType MaestraEventType { get; set; }
        public EventType EventType { get; set; }
        public string Id { get; set; }

        public Event(EventPredicateType type, string id) {
            MaestraEventType = type;
            this.EventType = EventType.Incoming;
            Id = id;
        }

        /// <summary>
        /// Outgoing events leave MaestraEventType at its default value.
        /// </summary>
        public Event(string id) {
            this.EventType = EventType.Outgoing;
            Id = id;
        }

        public bool Matches(EventPredicate predicate) {
            // Lowers both ids to compare them case-insensitively; a null id on either side throws.
            return predicate.Type == MaestraEventType && Id.ToLower().Equals(predicate.Id.ToLower());
        }

        public override string ToString() {
            return string.Format("{0} {1} {2}", this.EventType, MaestraEventType, Id);
        }
    }
}
