using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ISPICRECLib
{
    internal sealed partial class _DISPICRECEvents_EventProvider 
        : _DISPICRECEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppcp = null;
            Guid riid = new Guid(new byte[]
	            {
		            175,
		            228,
		            139,
		            145,
		            25,
		            231,
		            10,
		            76,
		            178,
		            158,
		            21,
		            182,
		            225,
		            68,
		            179,
		            211
	            });
            // The interop wrapper turns a failed lookup for this interface id into a COMException,
            // so Init fails before any listener list exists.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppcp);
            m_ConnectionPoint = (IConnectionPoint)ppcp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _DISPICRECEvents_EventProvider(object pointContainer)
        {
            // A null argument is stored as null; other objects that lack the interface throw
            // InvalidCastException here.
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }
        public void Dispose()
        {
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Cleanup has already run, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }
    }
}
