/*
 * Implements the _DISPICRECEvents COM event interface and keeps a reference to its owning
 * AxISPICREC wrapper.
 */
namespace AxISPICRECLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented interface to COM, with no generated
    /// class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxISPICRECEventMulticaster : ISPICRECLib._DISPICRECEvents {
        
        private AxISPICREC parent;
        
        public AxISPICRECEventMulticaster(AxISPICREC parent) {
            this.parent = parent;
        }
    }
}
