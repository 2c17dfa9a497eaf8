/*
 * Binds the views collection interface to its coclass, with object event members added.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadViewsClass))]
	[Guid("A4D59244-F4D6-11D1-A2C8-080009DC639A")]
	public interface AcadViews : IAcadViews, IAcadObjectEvents_Event
	{
	}
}
