/*
 * Receives document events through the _DAcadDocumentEvents interface and hands each one to a
 * matching delegate field. Code outside the class fills those public fields, and the host calls
 * the interface methods as events happen. Each method checks its own field and, if one is set,
 * passes the arguments through unchanged; otherwise the event is silently dropped. The only shared
 * state is the set of delegate fields plus m_dwCookie, and no call order is needed beyond setting
 * a field before the events it should receive.
 */
namespace AutoCAD
{
    using System.Runtime.InteropServices;
    using System.Resources;
    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed to COM, so COM callers reach this
    /// object only through the interfaces it implements, here _DAcadDocumentEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DAcadDocumentEvents_SinkHelper : _DAcadDocumentEvents
    {
        /// <summary>
        /// One delegate field per interface method, each public so the owning code can assign,
        /// replace or clear a handler at any time; a field left null makes its event a no-op, and
        /// because delegates are multicast, several handlers can share one field and all run in
        /// invocation order.
        /// </summary>
        public _DAcadDocumentEvents_BeginCloseEventHandler m_BeginCloseDelegate;
        public _DAcadDocumentEvents_WindowChangedEventHandler m_WindowChangedDelegate;
        public _DAcadDocumentEvents_LayoutSwitchedEventHandler m_LayoutSwitchedDelegate;
        public _DAcadDocumentEvents_WindowMovedOrResizedEventHandler m_WindowMovedOrResizedDelegate;
        public _DAcadDocumentEvents_EndPlotEventHandler m_EndPlotDelegate;
        public _DAcadDocumentEvents_BeginPlotEventHandler m_BeginPlotDelegate;
        public _DAcadDocumentEvents_ObjectModifiedEventHandler m_ObjectModifiedDelegate;
        public _DAcadDocumentEvents_ObjectErasedEventHandler m_ObjectErasedDelegate;
        public _DAcadDocumentEvents_ObjectAddedEventHandler m_ObjectAddedDelegate;
        public _DAcadDocumentEvents_BeginDoubleClickEventHandler m_BeginDoubleClickDelegate;
        public _DAcadDocumentEvents_EndShortcutMenuEventHandler m_EndShortcutMenuDelegate;
        public _DAcadDocumentEvents_BeginShortcutMenuOsnapEventHandler m_BeginShortcutMenuOsnapDelegate;
        public _DAcadDocumentEvents_BeginShortcutMenuGripEventHandler m_BeginShortcutMenuGripDelegate;
        public _DAcadDocumentEvents_BeginShortcutMenuCommandEventHandler m_BeginShortcutMenuCommandDelegate;
        public _DAcadDocumentEvents_BeginShortcutMenuEditEventHandler m_BeginShortcutMenuEditDelegate;
        public _DAcadDocumentEvents_BeginShortcutMenuDefaultEventHandler m_BeginShortcutMenuDefaultDelegate;
        public _DAcadDocumentEvents_BeginRightClickEventHandler m_BeginRightClickDelegate;
        public _DAcadDocumentEvents_DeactivateEventHandler m_DeactivateDelegate;
        public _DAcadDocumentEvents_ActivateEventHandler m_ActivateDelegate;
        public _DAcadDocumentEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
        public _DAcadDocumentEvents_LispCancelledEventHandler m_LispCancelledDelegate;
        public _DAcadDocumentEvents_EndLispEventHandler m_EndLispDelegate;
        public _DAcadDocumentEvents_BeginLispEventHandler m_BeginLispDelegate;
        public _DAcadDocumentEvents_EndCommandEventHandler m_EndCommandDelegate;
        public _DAcadDocumentEvents_BeginCommandEventHandler m_BeginCommandDelegate;
        public _DAcadDocumentEvents_EndSaveEventHandler m_EndSaveDelegate;
        public _DAcadDocumentEvents_BeginSaveEventHandler m_BeginSaveDelegate;
        /// <summary>
        /// Starts at zero in the constructor and is only held here; no method in this class reads
        /// or changes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Takes no arguments, so the handler learns only that the event happened; with no handler
        /// set the call returns without doing anything.
        /// </summary>
        public void BeginClose()
        {
            if ((this.m_BeginCloseDelegate != null))
            {
                this.m_BeginCloseDelegate();
            }
        }

        public void WindowChanged(AcWindowState a)
        {
            if ((this.m_WindowChangedDelegate != null))
            {
                this.m_WindowChangedDelegate(a);
            }
        }

        public void LayoutSwitched(string a)
        {
            if ((this.m_LayoutSwitchedDelegate != null))
            {
                this.m_LayoutSwitchedDelegate(a);
            }
        }

        /// <summary>
        /// Both values are passed through in the same order they arrive, with no check on their
        /// ranges.
        /// </summary>
        public void WindowMovedOrResized(int a, bool b)
        {
            if ((this.m_WindowMovedOrResizedDelegate != null))
            {
                this.m_WindowMovedOrResizedDelegate(a, b);
            }
        }

        public void EndPlot(string a)
        {
            if ((this.m_EndPlotDelegate != null))
            {
                this.m_EndPlotDelegate(a);
            }
        }

        public void BeginPlot(string a)
        {
            if ((this.m_BeginPlotDelegate != null))
            {
                this.m_BeginPlotDelegate(a);
            }
        }

        public void ObjectModified(object a)
        {
            if ((this.m_ObjectModifiedDelegate != null))
            {
                this.m_ObjectModifiedDelegate(a);
            }
        }

        /// <summary>
        /// Unlike ObjectAdded and ObjectModified, which pass an object, this event's delegate
        /// receives an int, so handlers for it must expect an int, not the object.
        /// </summary>
        public void ObjectErased(int a)
        {
            if ((this.m_ObjectErasedDelegate != null))
            {
                this.m_ObjectErasedDelegate(a);
            }
        }

        public void ObjectAdded(object a)
        {
            if ((this.m_ObjectAddedDelegate != null))
            {
                this.m_ObjectAddedDelegate(a);
            }
        }

        public void BeginDoubleClick(object a)
        {
            if ((this.m_BeginDoubleClickDelegate != null))
            {
                this.m_BeginDoubleClickDelegate(a);
            }
        }

        /// <summary>
        /// The interface passes the menu by ref, but the delegate takes it as out, so the handler
        /// cannot see the incoming value and must assign a new one, which then flows back to the
        /// caller; for example, a menu M passed in is replaced by whatever menu N the handler sets.
        /// With no handler, a is left exactly as it came in.
        /// </summary>
        public void EndShortcutMenu(ref AcadPopupMenu a)
        {
            if ((this.m_EndShortcutMenuDelegate != null))
            {
                this.m_EndShortcutMenuDelegate(out a);
            }
        }

        /// <summary>
        /// Same ref-to-out hand-off as EndShortcutMenu: a set handler always overwrites the
        /// caller's menu reference, and with a multicast delegate the last handler's assignment is
        /// what the caller gets back.
        /// </summary>
        public void BeginShortcutMenuOsnap(ref AcadPopupMenu a)
        {
            if ((this.m_BeginShortcutMenuOsnapDelegate != null))
            {
                this.m_BeginShortcutMenuOsnapDelegate(out a);
            }
        }

        public void BeginShortcutMenuGrip(ref AcadPopupMenu a)
        {
            if ((this.m_BeginShortcutMenuGripDelegate != null))
            {
                this.m_BeginShortcutMenuGripDelegate(out a);
            }
        }

        /// <summary>
        /// Only the menu goes out by reference; b is a plain string passed in, so nothing the
        /// handler does to it reaches the caller.
        /// </summary>
        public void BeginShortcutMenuCommand(ref AcadPopupMenu a, string b)
        {
            if ((this.m_BeginShortcutMenuCommandDelegate != null))
            {
                this.m_BeginShortcutMenuCommandDelegate(out a, b);
            }
        }

        /// <summary>
        /// Both the menu and the selection set are handed to the delegate as out, so a set handler
        /// must assign both and its values replace what the caller passed; the handler never sees
        /// either incoming value.
        /// </summary>
        public void BeginShortcutMenuEdit(ref AcadPopupMenu a, ref AcadSelectionSet b)
        {
            if ((this.m_BeginShortcutMenuEditDelegate != null))
            {
                this.m_BeginShortcutMenuEditDelegate(out a, out b);
            }
        }

        public void BeginShortcutMenuDefault(ref AcadPopupMenu a)
        {
            if ((this.m_BeginShortcutMenuDefaultDelegate != null))
            {
                this.m_BeginShortcutMenuDefaultDelegate(out a);
            }
        }

        /// <summary>
        /// Passes the object argument straight to the handler; this event has no by-ref menu, so
        /// nothing flows back to the caller.
        /// </summary>
        public void BeginRightClick(object a)
        {
            if ((this.m_BeginRightClickDelegate != null))
            {
                this.m_BeginRightClickDelegate(a);
            }
        }

        /// <summary>
        /// Deactivate and Activate are separate fields, so a handler set on one is not called for
        /// the other.
        /// </summary>
        public void Deactivate()
        {
            if ((this.m_DeactivateDelegate != null))
            {
                this.m_DeactivateDelegate();
            }
        }

        public void Activate()
        {
            if ((this.m_ActivateDelegate != null))
            {
                this.m_ActivateDelegate();
            }
        }

        public void SelectionChanged()
        {
            if ((this.m_SelectionChangedDelegate != null))
            {
                this.m_SelectionChangedDelegate();
            }
        }

        public void LispCancelled()
        {
            if ((this.m_LispCancelledDelegate != null))
            {
                this.m_LispCancelledDelegate();
            }
        }

        public void EndLisp()
        {
            if ((this.m_EndLispDelegate != null))
            {
                this.m_EndLispDelegate();
            }
        }

        /// <summary>
        /// BeginLisp hands its string on, while EndLisp and LispCancelled take none, so a handler
        /// that needs the string must keep it from BeginLisp itself.
        /// </summary>
        public void BeginLisp(string a)
        {
            if ((this.m_BeginLispDelegate != null))
            {
                this.m_BeginLispDelegate(a);
            }
        }

        public void EndCommand(string a)
        {
            if ((this.m_EndCommandDelegate != null))
            {
                this.m_EndCommandDelegate(a);
            }
        }

        public void BeginCommand(string a)
        {
            if ((this.m_BeginCommandDelegate != null))
            {
                this.m_BeginCommandDelegate(a);
            }
        }

        public void EndSave(string a)
        {
            if ((this.m_EndSaveDelegate != null))
            {
                this.m_EndSaveDelegate(a);
            }
        }

        /// <summary>
        /// Each save or command event pairs with a separate begin and end field; setting only one
        /// of them means the other half of the pair is dropped.
        /// </summary>
        public void BeginSave(string a)
        {
            if ((this.m_BeginSaveDelegate != null))
            {
                this.m_BeginSaveDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the sink; it then sets the delegate
        /// fields it needs.
        /// </summary>
        internal _DAcadDocumentEvents_SinkHelper()
        {
            // Every field is set to its default again explicitly: the cookie to zero and each
            // delegate to null, so a fresh sink forwards no event until a delegate is assigned.
            this.m_dwCookie = 0;
            this.m_BeginCloseDelegate = null;
            this.m_WindowChangedDelegate = null;
            this.m_LayoutSwitchedDelegate = null;
            this.m_WindowMovedOrResizedDelegate = null;
            this.m_EndPlotDelegate = null;
            this.m_BeginPlotDelegate = null;
            this.m_ObjectModifiedDelegate = null;
            this.m_ObjectErasedDelegate = null;
            this.m_ObjectAddedDelegate = null;
            this.m_BeginDoubleClickDelegate = null;
            this.m_EndShortcutMenuDelegate = null;
            this.m_BeginShortcutMenuOsnapDelegate = null;
            this.m_BeginShortcutMenuGripDelegate = null;
            this.m_BeginShortcutMenuCommandDelegate = null;
            this.m_BeginShortcutMenuEditDelegate = null;
            this.m_BeginShortcutMenuDefaultDelegate = null;
            this.m_BeginRightClickDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_ActivateDelegate = null;
            this.m_SelectionChangedDelegate = null;
            this.m_LispCancelledDelegate = null;
            this.m_EndLispDelegate = null;
            this.m_BeginLispDelegate = null;
            this.m_EndCommandDelegate = null;
            this.m_BeginCommandDelegate = null;
            this.m_EndSaveDelegate = null;
            this.m_BeginSaveDelegate = null;
        }
    }
}
