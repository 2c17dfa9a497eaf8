/*
 * Declares the document event contract in three parts. The first is an interface whose methods
 * carry COM dispatch ids 1 to 27. The second is an interface exposing BeginClose as a .NET event.
 * The third is one delegate type per interface method, with a matching parameter list. Late-bound
 * calls are matched by dispatch id, so changing an id here redirects or breaks that notification.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// Event interface of a document, implemented by _DAcadDocumentEvents_SinkHelper.
	/// </summary>
	public interface _DAcadDocumentEvents
	{
		/// <summary>
		/// The DispId identifies each member for IDispatch calls, not the method name or its
		/// position. The ids run from 1 to 27 without gaps.
		/// </summary>
		[DispId(1)] void BeginSave(string FileName);
		[DispId(2)] void EndSave(string FileName);
		[DispId(3)] void BeginCommand(string CommandName);
		[DispId(4)] void EndCommand(string CommandName);
		[DispId(5)] void BeginLisp(string FirstLine);
		[DispId(6)] void EndLisp();
		[DispId(7)] void LispCancelled();
		[DispId(8)] void SelectionChanged();
		[DispId(9)] void Activate();
		[DispId(10)] void Deactivate();
		[DispId(11)] void BeginRightClick(object PickPoint);
		/// <summary>
		/// ShortcutMenu and SelectionSet are ref, so a replacement assigned by the receiver is
		/// visible to the caller.
		/// </summary>
		[DispId(12)] void BeginShortcutMenuDefault(ref AcadPopupMenu ShortcutMenu);
		[DispId(13)] void BeginShortcutMenuEdit(ref AcadPopupMenu ShortcutMenu, ref AcadSelectionSet SelectionSet);
		[DispId(14)] void BeginShortcutMenuCommand(ref AcadPopupMenu ShortcutMenu, string Command);
		[DispId(15)] void BeginShortcutMenuGrip(ref AcadPopupMenu ShortcutMenu);
		[DispId(16)] void BeginShortcutMenuOsnap(ref AcadPopupMenu ShortcutMenu);
		[DispId(17)] void EndShortcutMenu(ref AcadPopupMenu ShortcutMenu);
		[DispId(18)] void BeginDoubleClick(object PickPoint);
		[DispId(19)] void ObjectAdded(object Object);
		/// <summary>
		/// ObjectErased receives an int id, whereas ObjectAdded and ObjectModified receive the
		/// object itself.
		/// </summary>
		[DispId(20)] void ObjectErased(int ObjectID);
		[DispId(21)] void ObjectModified(object Object);
		[DispId(22)] void BeginPlot(string DrawingName);
		[DispId(23)] void EndPlot(string DrawingName);
		[DispId(24)] void WindowMovedOrResized(int HWNDFrame, bool bMoved);
		[DispId(25)] void LayoutSwitched(string LayoutName);
		[DispId(26)] void WindowChanged(AcWindowState WindowState);
		[DispId(27)] void BeginClose();
	}

	/// <summary>
	/// Document events as .NET events (the events that callers subscribe to).
	/// </summary>
	public interface _DAcadDocumentEvents_Event
	{
		/// <summary>
		/// This is the only event declared in this interface. The other notifications have delegate
		/// types below but no event member here.
		/// </summary>
		event _DAcadDocumentEvents_BeginCloseEventHandler BeginClose;
	}

	public delegate void _DAcadDocumentEvents_BeginSaveEventHandler(string FileName);
	public delegate void _DAcadDocumentEvents_EndSaveEventHandler(string FileName);
	public delegate void _DAcadDocumentEvents_BeginCommandEventHandler(string CommandName);
	public delegate void _DAcadDocumentEvents_EndCommandEventHandler(string CommandName);
	public delegate void _DAcadDocumentEvents_BeginLispEventHandler(string FirstLine);
	public delegate void _DAcadDocumentEvents_EndLispEventHandler();
	public delegate void _DAcadDocumentEvents_LispCancelledEventHandler();
	public delegate void _DAcadDocumentEvents_SelectionChangedEventHandler();
	public delegate void _DAcadDocumentEvents_ActivateEventHandler();
	public delegate void _DAcadDocumentEvents_DeactivateEventHandler();
	public delegate void _DAcadDocumentEvents_BeginRightClickEventHandler(object PickPoint);
	/// <summary>
	/// These shortcut-menu delegates declare out where the interface methods use ref. Every handler
	/// must therefore assign ShortcutMenu (and, for the Edit one, SelectionSet) before returning,
	/// and it cannot read the incoming value.
	/// </summary>
	public delegate void _DAcadDocumentEvents_BeginShortcutMenuDefaultEventHandler(out AcadPopupMenu ShortcutMenu);
	public delegate void _DAcadDocumentEvents_BeginShortcutMenuEditEventHandler(out AcadPopupMenu ShortcutMenu, out AcadSelectionSet SelectionSet);
	public delegate void _DAcadDocumentEvents_BeginShortcutMenuCommandEventHandler(out AcadPopupMenu ShortcutMenu, string Command);
	public delegate void _DAcadDocumentEvents_BeginShortcutMenuGripEventHandler(out AcadPopupMenu ShortcutMenu);
	public delegate void _DAcadDocumentEvents_BeginShortcutMenuOsnapEventHandler(out AcadPopupMenu ShortcutMenu);
	public delegate void _DAcadDocumentEvents_EndShortcutMenuEventHandler(out AcadPopupMenu ShortcutMenu);
	public delegate void _DAcadDocumentEvents_BeginDoubleClickEventHandler(object PickPoint);
	public delegate void _DAcadDocumentEvents_ObjectAddedEventHandler(object Object);
	public delegate void _DAcadDocumentEvents_ObjectErasedEventHandler(int ObjectID);
	public delegate void _DAcadDocumentEvents_ObjectModifiedEventHandler(object Object);
	public delegate void _DAcadDocumentEvents_BeginPlotEventHandler(string DrawingName);
	public delegate void _DAcadDocumentEvents_EndPlotEventHandler(string DrawingName);
	public delegate void _DAcadDocumentEvents_WindowMovedOrResizedEventHandler(int HWNDFrame, bool bMoved);
	public delegate void _DAcadDocumentEvents_LayoutSwitchedEventHandler(string LayoutName);
	public delegate void _DAcadDocumentEvents_WindowChangedEventHandler(AcWindowState WindowState);
	/// <summary>
	/// Parameterless, matching BeginClose at DispId 27 and the BeginClose event above.
	/// </summary>
	public delegate void _DAcadDocumentEvents_BeginCloseEventHandler();
}
