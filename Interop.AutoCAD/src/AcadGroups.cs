/*
 * Interface that lets new AcadGroups() create an AcadGroupsClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadGroupsClass))]
	[Guid("B49978B8-F971-11D1-A2C8-080009DC639A")]
	public interface AcadGroups : IAcadGroups, IAcadObjectEvents_Event
	{
	}
}
