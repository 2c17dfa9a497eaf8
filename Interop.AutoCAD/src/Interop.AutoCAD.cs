using System;

namespace AutoCAD
{
    /// <summary>
    /// With ClassInterfaceType.None the class exposes no class interface of its own. Calls from the
    /// application reach it only through IAcadObjectEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IAcadObjectEvents_SinkHelper : IAcadObjectEvents
    {
        public IAcadObjectEvents_ModifiedEventHandler m_ModifiedDelegate;

        /// <summary>
        /// The cookie returned by Advise. Remove passes it to Unadvise to disconnect this sink
        /// only. It stays 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;

        public void Modified(AcadObject modifiedObject)
        {
            // The delegate is copied to a local first, so a concurrent change to the field between
            // the null check and the call cannot produce a null call.
            IAcadObjectEvents_ModifiedEventHandler eventDelegate = m_ModifiedDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(modifiedObject);
            }
        }

        internal IAcadObjectEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ModifiedDelegate = null;
        }
    } // End of class IAcadObjectEvents_SinkHelper : IAcadObjectEvents
} // End of namespace AutoCAD

namespace AutoCAD
{
    internal sealed partial class IAcadObjectEvents_EventProvider : IAcadObjectEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs on the first add, and again after the last handler is removed. It expects
        /// m_ConnectionPointContainer to have been set by the constructor.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] { 
                            0x32, 0xAC, 0xF4, 0x67, 
                            0xDC, 0xC9, 0xD1, 0x11, 
                            0xB6, 0x0F, 0x00, 0x60, 
                            0xB0, 0x87, 0xE2, 0x35
                        });

            // FindConnectionPoint asks the container for the connection point of the event
            // interface named by the GUID above. The result becomes m_ConnectionPoint, which every
            // Advise and Unadvise call uses.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)tempConnectionPoint;
            // A new list is created each time Init runs. Any list left from an earlier round has
            // already been set to null by remove.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event IAcadObjectEvents_ModifiedEventHandler Modified
        {
            add
            {
                // Add and remove lock on this provider so that Init, the sink list and the
                // connection point are never changed by two threads at once.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null connection point means this is the first subscription, or that the
                    // last one was removed. Init then looks the connection point up again and
                    // starts an empty sink list.
                    if (null == m_ConnectionPoint)
                        Init();


                    IAcadObjectEvents_SinkHelper NewSink = new IAcadObjectEvents_SinkHelper();

                    int cookie = 0;
                    // Advise hands the new sink to the application and returns the cookie that
                    // Unadvise needs later. Each added handler gets its own sink and cookie, so
                    // one handler can be removed without touching the others.
                    m_ConnectionPoint.Advise(NewSink, out cookie);
                    NewSink.m_dwCookie = cookie;
                    // The delegate is set only after Advise has succeeded. If Advise throws, the
                    // sink is never added to the list and nothing refers to the handler.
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
                    for (int i = 0; i < len; i++)
                    {
                        IAcadObjectEvents_SinkHelper Sink = (IAcadObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first sink whose delegate equals the removed handler is
                        // dropped, so a handler added twice has to be removed twice. A handler
                        // that was never added matches nothing and changes nothing.
                        if (null != Sink.m_ModifiedDelegate && Sink.m_ModifiedDelegate.Equals(value))
                        {
                            // The sink leaves the list before Unadvise is called. If Unadvise
                            // throws, the sink is already gone from the list while the connection
                            // may still be advised.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                            // len is the count taken before RemoveAt. So this branch runs only
                            // when the removed sink was the last one. The connection point is then
                            // released and both fields are set to null, and the next add runs Init
                            // again.
                            if (len <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving right after the RemoveAt keeps the loop from reading the
                            // list with a stale index and a count that is now one too high.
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

        public IAcadObjectEvents_EventProvider(System.Object container)
        {
            // The cast throws InvalidCastException when the container does not expose the
            // connection-point container interface. The connection point itself is not looked up
            // until the first handler is added.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Cleanup is called here. Its body is not in this file.
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    } // End of class IAcadObjectEvents_EventProvider : IAcadObjectEvents_Event
} // End of namespace AutoCAD

namespace AutoCAD
{
    /// <summary>
    /// Exposed to the application only through _DAcadApplicationEvents. Each event method forwards
    /// to its own delegate field, and a null field makes that event do nothing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DAcadApplicationEvents_SinkHelper : _DAcadApplicationEvents
    {
        public _DAcadApplicationEvents_WindowChangedEventHandler m_WindowChangedDelegate;

        public _DAcadApplicationEvents_LispCancelledEventHandler m_LispCancelledDelegate;

        public _DAcadApplicationEvents_EndLispEventHandler m_EndLispDelegate;

        public _DAcadApplicationEvents_BeginLispEventHandler m_BeginLispDelegate;

        public _DAcadApplicationEvents_EndCommandEventHandler m_EndCommandDelegate;

        public _DAcadApplicationEvents_BeginCommandEventHandler m_BeginCommandDelegate;

        public _DAcadApplicationEvents_EndOpenEventHandler m_EndOpenDelegate;

        public _DAcadApplicationEvents_BeginOpenEventHandler m_BeginOpenDelegate;

        public _DAcadApplicationEvents_EndSaveEventHandler m_EndSaveDelegate;

        public _DAcadApplicationEvents_BeginSaveEventHandler m_BeginSaveDelegate;

        public _DAcadApplicationEvents_EndPlotEventHandler m_EndPlotDelegate;

        public _DAcadApplicationEvents_BeginPlotEventHandler m_BeginPlotDelegate;

        public _DAcadApplicationEvents_ARXUnloadedEventHandler m_ARXUnloadedDelegate;

        public _DAcadApplicationEvents_ARXLoadedEventHandler m_ARXLoadedDelegate;

        public _DAcadApplicationEvents_BeginFileDropEventHandler m_BeginFileDropDelegate;

        public _DAcadApplicationEvents_BeginQuitEventHandler m_BeginQuitDelegate;

        public _DAcadApplicationEvents_EndModalEventHandler m_EndModalDelegate;

        public _DAcadApplicationEvents_BeginModalEventHandler m_BeginModalDelegate;

        public _DAcadApplicationEvents_WindowMovedOrResizedEventHandler m_WindowMovedOrResizedDelegate;

        public _DAcadApplicationEvents_AppDeactivateEventHandler m_AppDeactivateDelegate;

        public _DAcadApplicationEvents_AppActivateEventHandler m_AppActivateDelegate;

        public _DAcadApplicationEvents_NewDrawingEventHandler m_NewDrawingDelegate;

        public _DAcadApplicationEvents_SysVarChangedEventHandler m_SysVarChangedDelegate;

        /// <summary>
        /// The cookie from Advise for this sink, used later to unadvise it.
        /// </summary>
        public int m_dwCookie;

        public void WindowChanged(AcWindowState windowState)
        {
            _DAcadApplicationEvents_WindowChangedEventHandler eventDelegate = m_WindowChangedDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(windowState);
            }
        }

        public void LispCancelled()
        {
            _DAcadApplicationEvents_LispCancelledEventHandler eventDelegate = m_LispCancelledDelegate;

            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        public void EndLisp()
        {
            _DAcadApplicationEvents_EndLispEventHandler eventDelegate = m_EndLispDelegate;

            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        public void BeginLisp(string expression)
        {
            _DAcadApplicationEvents_BeginLispEventHandler eventDelegate = m_BeginLispDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(expression);
            }
        }

        public void EndCommand(string commandName)
        {
            _DAcadApplicationEvents_EndCommandEventHandler eventDelegate = m_EndCommandDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(commandName);
            }
        }

        public void BeginCommand(string commandName)
        {
            _DAcadApplicationEvents_BeginCommandEventHandler eventDelegate = m_BeginCommandDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(commandName);
            }
        }

        public void EndOpen(string fileName)
        {
            _DAcadApplicationEvents_EndOpenEventHandler eventDelegate = m_EndOpenDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(fileName);
            }
        }

        /// <summary>
        /// fileName is passed by ref, so whatever the handler assigns is written back to the
        /// caller.
        /// </summary>
        public void BeginOpen(ref string fileName)
        {
            _DAcadApplicationEvents_BeginOpenEventHandler eventDelegate = m_BeginOpenDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(ref fileName);
            }
        }

        public void EndSave(string fileName)
        {
            _DAcadApplicationEvents_EndSaveEventHandler eventDelegate = m_EndSaveDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(fileName);
            }
        }

        public void BeginSave(string fileName)
        {
            _DAcadApplicationEvents_BeginSaveEventHandler eventDelegate = m_BeginSaveDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(fileName);
            }
        }

        public void EndPlot(string drawingName)
        {
            _DAcadApplicationEvents_EndPlotEventHandler eventDelegate = m_EndPlotDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(drawingName);
            }
        }

        public void BeginPlot(string drawingName)
        {
            _DAcadApplicationEvents_BeginPlotEventHandler eventDelegate = m_BeginPlotDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(drawingName);
            }
        }

        public void ARXUnloaded(string appName)
        {
            _DAcadApplicationEvents_ARXUnloadedEventHandler eventDelegate = m_ARXUnloadedDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(appName);
            }
        }

        public void ARXLoaded(string appName)
        {
            _DAcadApplicationEvents_ARXLoadedEventHandler eventDelegate = m_ARXLoadedDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(appName);
            }
        }

        /// <summary>
        /// cancel is passed by ref so the handler can set it and the value reaches the caller. When
        /// no handler is set, cancel is left exactly as it came in.
        /// </summary>
        public void BeginFileDrop(string fileName, ref bool cancel)
        {
            _DAcadApplicationEvents_BeginFileDropEventHandler eventDelegate = m_BeginFileDropDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(fileName, ref cancel);
            }
        }

        /// <summary>
        /// Same as BeginFileDrop. With no handler, cancel keeps the value the caller passed.
        /// </summary>
        public void BeginQuit(ref bool cancel)
        {
            _DAcadApplicationEvents_BeginQuitEventHandler eventDelegate = m_BeginQuitDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(ref cancel);
            }
        }

        public void EndModal()
        {
            _DAcadApplicationEvents_EndModalEventHandler eventDelegate = m_EndModalDelegate;

            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        public void BeginModal()
        {
            _DAcadApplicationEvents_BeginModalEventHandler eventDelegate = m_BeginModalDelegate;

            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        public void WindowMovedOrResized(int windowHandle, bool moved)
        {
            _DAcadApplicationEvents_WindowMovedOrResizedEventHandler eventDelegate = m_WindowMovedOrResizedDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(windowHandle, moved);
            }
        }

        public void AppDeactivate()
        {
            _DAcadApplicationEvents_AppDeactivateEventHandler eventDelegate = m_AppDeactivateDelegate;

            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        public void AppActivate()
        {
            _DAcadApplicationEvents_AppActivateEventHandler eventDelegate = m_AppActivateDelegate;

            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        public void NewDrawing()
        {
            _DAcadApplicationEvents_NewDrawingEventHandler eventDelegate = m_NewDrawingDelegate;

            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        public void SysVarChanged(string sysVarName, System.Object newValue)
        {
            // Copied to a local for the same reason as in Modified, so the null check and the call
            // use the same delegate.
            _DAcadApplicationEvents_SysVarChangedEventHandler eventDelegate = m_SysVarChangedDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(sysVarName, newValue);
            }
        }

        /// <summary>
        /// Internal, so instances are created only inside this assembly. Every delegate starts
        /// null, which makes each event do nothing until a field is set.
        /// </summary>
        internal _DAcadApplicationEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_WindowChangedDelegate = null;
            m_LispCancelledDelegate = null;
            m_EndLispDelegate = null;
            m_BeginLispDelegate = null;
            m_EndCommandDelegate = null;
            m_BeginCommandDelegate = null;
            m_EndOpenDelegate = null;
            m_BeginOpenDelegate = null;
            m_EndSaveDelegate = null;
            m_BeginSaveDelegate = null;
            m_EndPlotDelegate = null;
            m_BeginPlotDelegate = null;
            m_ARXUnloadedDelegate = null;
            m_ARXLoadedDelegate = null;
            m_BeginFileDropDelegate = null;
            m_BeginQuitDelegate = null;
            m_EndModalDelegate = null;
            m_BeginModalDelegate = null;
            m_WindowMovedOrResizedDelegate = null;
            m_AppDeactivateDelegate = null;
            m_AppActivateDelegate = null;
            m_NewDrawingDelegate = null;
            m_SysVarChangedDelegate = null;
        }
    } // End of class _DAcadApplicationEvents_SinkHelper : _DAcadApplicationEvents
} // End of namespace AutoCAD
