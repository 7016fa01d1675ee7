/*
 * Links to a COM object's event source: the constructor keeps the container, and Init finds its
 * connection point for one fixed event interface and starts an empty sink-helper list.
 */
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
            Guid riid = new Guid("918BE4AF-E719-4C0A-B29E-15B6E144B3D3");
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppcp);
            m_ConnectionPoint = ppcp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _DISPICRECEvents_EventProvider(object pointContainer)
        {
            // The cast throws InvalidCastException unless the object is a connection point
            // container.
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }
        public void Dispose()
        {
            // Runs Finalize now through reflection; SuppressFinalize then stops the garbage
            // collector from running it again.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
