/*
 * Parameterless handler type for the AppActivate application event; ComVisible(false) keeps it out
 * of COM.
 */
namespace AutoCAD {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComVisibleAttribute(false)]
    public delegate void _DAcadApplicationEvents_AppActivateEventHandler();
}
