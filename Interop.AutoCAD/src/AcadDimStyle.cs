/*
 * Combines IAcadDimStyle with object events, with a Guid but no coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[Guid("2928D482-CA93-11D1-B60F-0060B087E235")]
	public interface AcadDimStyle : IAcadDimStyle, IAcadObjectEvents_Event
	{
	}
}
