/*
 * Lets new AcadMLine() create an AcadMLineClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadMLineClass))]
	[Guid("2928D4E4-CA93-11D1-B60F-0060B087E235")]
	public interface AcadMLine : IAcadMLine, IAcadObjectEvents_Event
	{
	}
}
