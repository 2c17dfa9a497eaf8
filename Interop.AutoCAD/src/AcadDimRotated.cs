/*
 * Pairs IAcadDimRotated with object events, with AcadDimRotatedClass as coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadDimRotatedClass))]
	[Guid("2928D4B0-CA93-11D1-B60F-0060B087E235")]
	public interface AcadDimRotated : IAcadDimRotated, IAcadObjectEvents_Event
	{
	}
}
