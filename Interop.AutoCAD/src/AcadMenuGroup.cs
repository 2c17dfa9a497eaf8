/*
 * Lets new AcadMenuGroup() create an AcadMenuGroupClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadMenuGroupClass))]
	[Guid("61BA8C52-59F2-11D1-A2FB-080009A0C626")]
	public interface AcadMenuGroup : IAcadMenuGroup
	{
	}
}
