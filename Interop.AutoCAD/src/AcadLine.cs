/*
 * Lets code write new AcadLine() and get an AcadLineClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadLineClass))]
	[Guid("2928D4BA-CA93-11D1-B60F-0060B087E235")]
	public interface AcadLine : IAcadLine, IAcadObjectEvents_Event
	{
	}
}
