/*
 * Declares the COM dispatch interfaces for the OSD control's events. It also gives the event
 * provider a finalizer that unadvises every sink still in its list and then drops both the list
 * and the connection point.
 */
using System;
using System.Runtime.InteropServices;

namespace OSDLib
{
    [ComImport]
    [Guid("9B999159-949B-4FB8-B622-FA826FFA64C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DOsdEvents
    {
    }

    [ComVisible(false)]
    public interface _DOsdEvents_Event
    {
    }

    internal sealed partial class _DOsdEvents_EventProvider
    {
        ~_DOsdEvents_EventProvider()
        {
            // Unadvises every sink that is still connected.
            if (m_ConnectionPoint == null)
                return;
            foreach (_DOsdEvents_SinkHelper helper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers.Clear();
            m_ConnectionPoint = null;
        }
    }
}
