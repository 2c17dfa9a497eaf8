/*
 * Exposes application events as .NET events that callers subscribe to. The interface itself
 * declares three events: EndOpen, BeginSave and EndSave. The delegates below mirror the parameter
 * lists of the matching _DAcadApplicationEvents methods, without the marshalling attributes.
 */
namespace AutoCAD
{
	/// <summary>
	/// Application events as .NET events (the events that callers subscribe to).
	/// </summary>
	public interface _DAcadApplicationEvents_Event
	{
		event _DAcadApplicationEvents_EndOpenEventHandler EndOpen;
		event _DAcadApplicationEvents_BeginSaveEventHandler BeginSave;
		event _DAcadApplicationEvents_EndSaveEventHandler EndSave;
	}

	public delegate void _DAcadApplicationEvents_SysVarChangedEventHandler(string SysvarName, object newVal);
	public delegate void _DAcadApplicationEvents_NewDrawingEventHandler();
	public delegate void _DAcadApplicationEvents_WindowMovedOrResizedEventHandler(int HWNDFrame, bool bMoved);
	public delegate void _DAcadApplicationEvents_BeginModalEventHandler();
	public delegate void _DAcadApplicationEvents_EndModalEventHandler();
	/// <summary>
	/// Cancel is passed by reference, so a value a handler assigns flows back to the ref parameter
	/// of the BeginQuit sink method.
	/// </summary>
	public delegate void _DAcadApplicationEvents_BeginQuitEventHandler(ref bool Cancel);
	public delegate void _DAcadApplicationEvents_BeginFileDropEventHandler(string FileName, ref bool Cancel);
	public delegate void _DAcadApplicationEvents_BeginPlotEventHandler(string DrawingName);
	public delegate void _DAcadApplicationEvents_EndPlotEventHandler(string DrawingName);
	public delegate void _DAcadApplicationEvents_BeginLispEventHandler(string FirstLine);
	public delegate void _DAcadApplicationEvents_EndLispEventHandler();
	public delegate void _DAcadApplicationEvents_BeginCommandEventHandler(string CommandName);
	public delegate void _DAcadApplicationEvents_EndCommandEventHandler(string CommandName);
	public delegate void _DAcadApplicationEvents_BeginSaveEventHandler(string FileName);
	public delegate void _DAcadApplicationEvents_EndSaveEventHandler(string FileName);
	/// <summary>
	/// FileName is passed by reference, matching the [In, Out] BSTR of BeginOpen, so a handler can
	/// replace the path that is passed back.
	/// </summary>
	public delegate void _DAcadApplicationEvents_BeginOpenEventHandler(ref string FileName);
	public delegate void _DAcadApplicationEvents_EndOpenEventHandler(string FileName);
	public delegate void _DAcadApplicationEvents_LispCancelledEventHandler();
	public delegate void _DAcadApplicationEvents_WindowChangedEventHandler(AcWindowState WindowState);
}
