/*
 * Binds the Xline interface to its coclass and adds the object event members.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadXlineClass))]
	[Guid("2928D4D5-CA93-11D1-B60F-0060B087E235")]
	public interface AcadXline : IAcadXline, IAcadObjectEvents_Event
	{
	}
}
