/*
 * Declares the COM ray interface, linked through CoClass to AcadRayClass, with object events.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadRayClass))]
	[Guid("2928D4C5-CA93-11D1-B60F-0060B087E235")]
	public interface AcadRay : IAcadRay, IAcadObjectEvents_Event
	{
	}
}
