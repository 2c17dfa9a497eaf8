/*
 * Handler type for the ARXLoaded application event; it receives the application name marshalled as
 * a BSTR and is hidden from COM.
 */
namespace AutoCAD {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComVisibleAttribute(false)]
    public delegate void _DAcadApplicationEvents_ARXLoadedEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string AppName);
}
