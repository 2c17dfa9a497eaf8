/*
 * Binds the spline interface to its coclass and adds the object event members.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadSplineClass))]
	[Guid("2928D4CD-CA93-11D1-B60F-0060B087E235")]
	public interface AcadSpline : IAcadSpline, IAcadObjectEvents_Event
	{
	}
}
