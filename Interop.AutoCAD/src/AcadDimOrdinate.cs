/*
 * Combines IAcadDimOrdinate with object events, naming AcadDimOrdinateClass as the coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadDimOrdinateClass))]
	[Guid("2928D4AC-CA93-11D1-B60F-0060B087E235")]
	public interface AcadDimOrdinate : IAcadDimOrdinate, IAcadObjectEvents_Event
	{
	}
}
