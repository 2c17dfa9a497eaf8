/*
 * Binds the viewports collection interface to its coclass, with object event members added.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadViewportsClass))]
	[Guid("A4D59246-F4D6-11D1-A2C8-080009DC639A")]
	public interface AcadViewports : IAcadViewports, IAcadObjectEvents_Event
	{
	}
}
