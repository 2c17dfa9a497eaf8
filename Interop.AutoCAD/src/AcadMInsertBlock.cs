/*
 * Lets new AcadMInsertBlock() create an AcadMInsertBlockClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadMInsertBlockClass))]
	[Guid("2928D4DB-CA93-11D1-B60F-0060B087E235")]
	public interface AcadMInsertBlock : IAcadMInsertBlock, IAcadObjectEvents_Event
	{
	}
}
