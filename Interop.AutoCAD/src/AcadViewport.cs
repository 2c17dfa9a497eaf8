/*
 * Binds the viewport interface to its coclass and object events, without a Guid.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadViewportClass))]
	public interface AcadViewport : IAcadViewport, IAcadObjectEvents_Event
	{
	}
}
