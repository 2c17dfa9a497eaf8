/*
 * Lets new AcadMText() create an AcadMTextClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadMTextClass))]
	[Guid("2928D4BC-CA93-11D1-B60F-0060B087E235")]
	public interface AcadMText : IAcadMText, IAcadObjectEvents_Event
	{
	}
}
