/*
 * Lets new AcadMenuBar() create an AcadMenuBarClass COM object; it raises no events.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadMenuBarClass))]
	[Guid("61BA8C60-59F2-11D1-A2FB-080009A0C626")]
	public interface AcadMenuBar : IAcadMenuBar
	{
	}
}
