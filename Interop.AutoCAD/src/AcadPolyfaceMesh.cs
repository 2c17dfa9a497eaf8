/*
 * Declares the COM polyface mesh interface, linked to AcadPolyfaceMeshClass, with object events.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadPolyfaceMeshClass))]
	[Guid("2928D4E2-CA93-11D1-B60F-0060B087E235")]
	public interface AcadPolyfaceMesh : IAcadPolyfaceMesh, IAcadObjectEvents_Event
	{
	}
}
