/*
 * Interface that lets new AcadLayouts() create an AcadLayoutsClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadLayoutsClass))]
	[Guid("B2547D8F-056E-11D2-B651-0060B087E235")]
	public interface AcadLayouts : IAcadLayouts, IAcadObjectEvents_Event
	{
	}
}
