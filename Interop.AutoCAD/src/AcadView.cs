/*
 * Binds the view interface to its coclass and object events, without a Guid.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadViewClass))]
	public interface AcadView : IAcadView, IAcadObjectEvents_Event
	{
	}
}
