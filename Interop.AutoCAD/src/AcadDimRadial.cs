/*
 * Joins IAcadDimRadial with object events; AcadDimRadialClass is the coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadDimRadialClass))]
	[Guid("2928D4AE-CA93-11D1-B60F-0060B087E235")]
	public interface AcadDimRadial : IAcadDimRadial, IAcadObjectEvents_Event
	{
	}
}
