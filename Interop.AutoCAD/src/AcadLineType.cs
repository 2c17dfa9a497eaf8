/*
 * Lets new AcadLineType() create an AcadLineTypeClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadLineTypeClass))]
	[Guid("2928D487-CA93-11D1-B60F-0060B087E235")]
	public interface AcadLineType : IAcadLineType, IAcadObjectEvents_Event
	{
	}
}
