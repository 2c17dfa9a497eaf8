/*
 * Pairs IAcadEllipse with object events; AcadEllipseClass is the named coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadEllipseClass))]
	[Guid("2928D4B2-CA93-11D1-B60F-0060B087E235")]
	public interface AcadEllipse : IAcadEllipse, IAcadObjectEvents_Event
	{
	}
}
