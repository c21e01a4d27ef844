using System;

namespace PelraVan.SatScripter
{
    /// <summary>
    /// Runs one phase method per update; a phase set to Next takes over at the next update.
    /// </summary>
    public class PhaseController
    {
        public Action Now { get; private set; }
        public Action Next { get; set; }

        public void PhaseUpdate()
        {
            if(Next != null)
            {
                Now = Next;
                Next = null;
            }
            if(Now != null)
            {
                Now();
            }
        }
    }
}
