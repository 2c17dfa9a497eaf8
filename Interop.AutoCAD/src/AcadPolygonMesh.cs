/*
 * Declares the COM polygon mesh interface, linked to AcadPolygonMeshClass, with object events.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadPolygonMeshClass))]
	[Guid("2928D4C3-CA93-11D1-B60F-0060B087E235")]
	public interface AcadPolygonMesh : IAcadPolygonMesh, IAcadObjectEvents_Event
	{
	}
}
