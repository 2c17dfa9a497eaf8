/*
 * Lets new AcadLineTypes() create an AcadLineTypesClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadLineTypesClass))]
	[Guid("A4D5923C-F4D6-11D1-A2C8-080009DC639A")]
	public interface AcadLineTypes : IAcadLineTypes, IAcadObjectEvents_Event
	{
	}
}
