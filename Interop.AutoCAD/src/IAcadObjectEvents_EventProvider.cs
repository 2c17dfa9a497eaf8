/*
 * Bridges a COM connection point to the .NET Modified event. Each added handler gets its own
 * IAcadObjectEvents_SinkHelper, which is advised on the connection point and kept with its cookie
 * in m_aEventSinkHelpers. Init looks the connection point up on the first add. Removing the last
 * sink, or calling Dispose, releases it, and a later add looks it up again. Add, remove and
 * Cleanup all hold the lock on this instance.
 */
using System;

namespace AutoCAD
{
    internal sealed class IAcadObjectEvents_EventProvider : IAcadObjectEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink per added handler, in add order. It is null before the first add and
        /// again after the last removal or Cleanup.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
            // Interface id handed to FindConnectionPoint to pick which outgoing interface to
            // connect to.
            System.Guid tempGuid = new System.Guid(new byte[] { 
                            0x32, 0xAC, 0xF4, 0x67, 
                            0xDC, 0xC9, 0xD1, 0x11, 
                            0xB6, 0x0F, 0x00, 0x60, 
                            0xB0, 0x87, 0xE2, 0x35
                        });

            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event IAcadObjectEvents_ModifiedEventHandler Modified
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // True on the first add, and again after the last sink was removed or Cleanup
                    // ran.
                    if (null == m_ConnectionPoint)
                        Init();


                    IAcadObjectEvents_SinkHelper NewSink = new IAcadObjectEvents_SinkHelper();

                    int cookie = 0;
                    // Advise returns the cookie that Unadvise needs later. The delegate is set
                    // only after Advise, so an event arriving in between finds it null and the
                    // sink skips it.
                    m_ConnectionPoint.Advise(NewSink, out cookie);
                    NewSink.m_dwCookie = cookie;
                    NewSink.m_ModifiedDelegate = value;
                    m_aEventSinkHelpers.Add(NewSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // If no handler has been added yet, or the last one has already been removed,
                    // m_aEventSinkHelpers is null here and the removal is ignored.
                    if (null == m_aEventSinkHelpers)
                        return;
                    int len = m_aEventSinkHelpers.Count;
                    // Stops at the first sink whose delegate equals value, so a handler added
                    // twice needs two removals to disconnect both sinks.
                    for (int i = 0; i < len; i++)
                    {
                        IAcadObjectEvents_SinkHelper Sink = (IAcadObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != Sink.m_ModifiedDelegate && Sink.m_ModifiedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                            // len was read before RemoveAt, so len <= 1 means the list is now
                            // empty. For example, with one sink, len is 1 and the connection point
                            // is released.
                            if (len <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Nothing is connected here. The cast queries the COM object for the container interface
        /// and throws InvalidCastException if the object does not expose it.
        /// </summary>
        public IAcadObjectEvents_EventProvider(System.Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Called by Dispose: unadvises the sinks still connected and releases the connection point.
        /// </summary>
        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    return;
                // Every remaining cookie is unadvised before the connection point it belongs to is
                // released.
                foreach (IAcadObjectEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    } // End of class IAcadObjectEvents_EventProvider : IAcadObjectEvents_Event
} // End of namespace AutoCAD
