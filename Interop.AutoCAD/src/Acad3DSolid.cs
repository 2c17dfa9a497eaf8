/*
 * Combines IAcad3DSolid with object events; Acad3DSolidClass implements it under this Guid.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(Acad3DSolidClass))]
	[Guid("2928D49A-CA93-11D1-B60F-0060B087E235")]
	public interface Acad3DSolid : IAcad3DSolid, IAcadObjectEvents_Event
	{
	}
}
