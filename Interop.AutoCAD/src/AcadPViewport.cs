/*
 * Lets new AcadPViewport() create an AcadPViewportClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadPViewportClass))]
	[Guid("2928D4D9-CA93-11D1-B60F-0060B087E235")]
	public interface AcadPViewport : IAcadPViewport, IAcadObjectEvents_Event
	{
	}
}
