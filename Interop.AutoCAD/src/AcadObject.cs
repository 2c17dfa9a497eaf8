/*
 * Lets new AcadObject() create an AcadObjectClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadObjectClass))]
	[Guid("5B57EEA0-CA9A-11D1-B60F-0060B087E235")]
	public interface AcadObject : IAcadObject, IAcadObjectEvents_Event
	{
	}
}
