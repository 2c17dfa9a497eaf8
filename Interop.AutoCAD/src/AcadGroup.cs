/*
 * Pairs IAcadGroup with object events, with AcadGroupClass as its implementing coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadGroupClass))]
	[Guid("B49978B6-F971-11D1-A2C8-080009DC639A")]
	public interface AcadGroup : IAcadGroup, IAcadObjectEvents_Event
	{
	}
}
