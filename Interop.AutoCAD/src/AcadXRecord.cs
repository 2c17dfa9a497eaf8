/*
 * Binds the XRecord interface to its coclass and adds the object event members.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadXRecordClass))]
	[Guid("2928D4DD-CA93-11D1-B60F-0060B087E235")]
	public interface AcadXRecord : IAcadXRecord, IAcadObjectEvents_Event
	{
	}
}
