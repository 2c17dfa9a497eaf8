/*
 * Binds the solid interface to its coclass and adds the object event members.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadSolidClass))]
	[Guid("2928D4CB-CA93-11D1-B60F-0060B087E235")]
	public interface AcadSolid : IAcadSolid, IAcadObjectEvents_Event
	{
	}
}
