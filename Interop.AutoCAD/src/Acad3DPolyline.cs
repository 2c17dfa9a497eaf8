/*
 * Pairs IAcad3DPolyline with object events, with Acad3DPolylineClass as its coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(Acad3DPolylineClass))]
	[Guid("2928D498-CA93-11D1-B60F-0060B087E235")]
	public interface Acad3DPolyline : IAcad3DPolyline, IAcadObjectEvents_Event
	{
	}
}
