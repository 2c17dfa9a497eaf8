/*
 * Lets new AcadMenuGroups() create an AcadMenuGroupsClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadMenuGroupsClass))]
	[Guid("61BA8C50-59F2-11D1-A2FB-080009A0C626")]
	public interface AcadMenuGroups : IAcadMenuGroups
	{
	}
}
