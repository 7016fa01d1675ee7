/*
 * Bridges a COM object's events to .NET: the provider casts the given object to
 * IConnectionPointContainer, and Init finds one event interface's connection point and starts an
 * empty sink-helper list.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace OSDLib
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DOsdEvents_SinkHelper : _DOsdEvents
    {
        public int m_dwCookie;

        internal _DOsdEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _DOsdEvents_EventProvider : _DOsdEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid riid = new Guid("9B999159-949B-4FB8-B622-FA826FFA64C1");
            // The constructor leaves this connection point and the list null until Init runs.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            m_ConnectionPoint = ppCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _DOsdEvents_EventProvider(object container)
        {
            // Throws InvalidCastException if the object is not a connection point container.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Runs Finalize now through reflection; SuppressFinalize then keeps the garbage
            // collector from running it again.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
