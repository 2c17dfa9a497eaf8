/*
 * Receives application-level notifications through the methods of _DAcadApplicationEvents and
 * forwards each one to a .NET delegate held in a public field named after the event. Every method
 * follows one pattern. It reads its delegate field into a local, does nothing if that is null, and
 * otherwise invokes it with the arguments unchanged, so a notification with no subscriber is
 * dropped. The delegate fields are the only state that matters, and the class never assigns them
 * itself; code that wires up subscriptions must set or combine delegates into them. Parameters
 * passed by ref carry whatever the handlers leave in them back to the caller.
 */
using System;

namespace AutoCAD
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated for COM, so COM callers reach
    /// this object only through the interfaces it implements, here _DAcadApplicationEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DAcadApplicationEvents_SinkHelper : _DAcadApplicationEvents
    {
        /// <summary>
        /// There is one delegate field per event. A null field means no subscriber, and a multicast
        /// delegate stored here invokes all its targets in invocation-list order.
        /// </summary>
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
        /// Set to 0 by the constructor and neither read nor written anywhere else in this class.
        /// </summary>
        public int m_dwCookie;

        public void WindowChanged(AcWindowState windowState)
        {
            // Copying the field to a local before the null check means that if another thread sets
            // the field to null in between, the delegate already read is still invoked instead of
            // throwing NullReferenceException.
            _DAcadApplicationEvents_WindowChangedEventHandler eventDelegate = m_WindowChangedDelegate;

            if (eventDelegate != null)
            {
                // The handlers run synchronously on the calling thread. An exception from any
                // handler propagates out of this method and stops the handlers after it in the
                // invocation list.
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

        /// <summary>
        /// The expression string is passed on exactly as received, including null.
        /// </summary>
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
        /// fileName is ref, so a handler can replace it and the new value is written back to the
        /// caller. With several handlers each one sees the value left by the one before: if the
        /// first sets "a.dwg", the second reads "a.dwg".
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

        /// <summary>
        /// appName is forwarded as given, and the sink keeps no record of which applications are
        /// loaded.
        /// </summary>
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
        /// cancel is ref, so a handler that sets it to true reports that back to the caller. A
        /// later handler in the same invocation list can set it back to false, so the last writer
        /// wins.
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
        /// The same ref rule applies as in BeginFileDrop. With no handler attached, cancel is
        /// returned exactly as the caller passed it.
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

        /// <summary>
        /// windowHandle and moved pass straight through, and no check is made on the handle value.
        /// </summary>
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

        /// <summary>
        /// Takes no arguments, so handlers learn only that the event happened.
        /// </summary>
        public void NewDrawing()
        {
            _DAcadApplicationEvents_NewDrawingEventHandler eventDelegate = m_NewDrawingDelegate;

            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        /// <summary>
        /// newValue is typed System.Object and handed on unchanged, so handlers must test its
        /// runtime type themselves.
        /// </summary>
        public void SysVarChanged(string sysVarName, System.Object newValue)
        {
            _DAcadApplicationEvents_SysVarChangedEventHandler eventDelegate = m_SysVarChangedDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(sysVarName, newValue);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. Every
        /// delegate field starts null, which makes each event method a no-op until its delegate is
        /// assigned.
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
