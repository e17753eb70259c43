/*
 * Acts as a COM event sink implementing _DSZCAPKIAEvents, and holds the host control it was built
 * for.
 */
#pragma warning disable 1591

namespace AxCallaLix {
    
    
    /// <summary>
    /// COM callers see only the implemented event interface, with no generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSZCAPKIAEventMulticaster : CallaLix._DSZCAPKIAEvents {
        
        private CapkiaHostControl parent;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public AxSZCAPKIAEventMulticaster(CapkiaHostControl parent) {
            this.parent = parent;
        }
    }
}
#pragma warning restore 1591
