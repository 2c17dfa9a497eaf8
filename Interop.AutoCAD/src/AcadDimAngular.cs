/*
 * Joins IAcadDimAngular with object events, with AcadDimAngularClass as coclass, under this Guid.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadDimAngularClass))]
	[Guid("2928D4A8-CA93-11D1-B60F-0060B087E235")]
	public interface AcadDimAngular : IAcadDimAngular, IAcadObjectEvents_Event
	{
	}
}
