/*
 * Holds one stack frame of a running script: its variables by id, the OnStatement handlers that
 * respond to events, and the then-clauses PopFrame returns.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    internal class Frame
    {
        // Event handlers active in this frame for a state
        public List<OnStatement> EventHandlers { get; private set; }
        public Hashtable Variables { get; private set; }
        public ThenClauses ThenClauses { get; set; }

        public Frame()
        {
            Variables = new Hashtable();
            
            EventHandlers = new List<OnStatement>();
        }
    }
}
