/*
 * Binds the shape entity interface to its coclass and adds the object event members.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadShapeClass))]
	[Guid("2928D4C9-CA93-11D1-B60F-0060B087E235")]
	public interface AcadShape : IAcadShape, IAcadObjectEvents_Event
	{
	}
}
