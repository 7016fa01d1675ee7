/*
 * Declares the COM dispatch interfaces for the recognition engine's events and its coclass
 * interface. It also gives the event provider a finalizer that disconnects any sinks still
 * attached to the connection point when the provider is collected.
 */
using System;
using System.Runtime.InteropServices;

namespace ISPICRECLib
{
    [ComImport]
    [Guid("918BE4AF-E719-4C0A-B29E-15B6E144B3D3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DISPICRECEvents
    {
    }

    [ComVisible(false)]
    public interface _DISPICRECEvents_Event
    {
    }

    [ComImport]
    [Guid("59B89522-ABAC-4D46-847F-A6598DA19F83")]
    [CoClass(typeof(ISPICRECClass))]
    public interface ISPICREC : _DISPICREC, _DISPICRECEvents_Event
    {
    }

    internal sealed partial class _DISPICRECEvents_EventProvider
    {
        ~_DISPICRECEvents_EventProvider()
        {
            // Unadvises every sink that is still connected.
            if (m_ConnectionPoint == null)
                return;
            foreach (_DISPICRECEvents_SinkHelper helper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers.Clear();
            // Clearing the list and nulling the connection point leaves nothing for a second pass
            // to unadvise.
            m_ConnectionPoint = null;
        }
    }
}
