/*
 * Declares the COM region interface, linked through CoClass to AcadRegionClass, with object
 * events.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadRegionClass))]
	[Guid("2928D4C7-CA93-11D1-B60F-0060B087E235")]
	public interface AcadRegion : IAcadRegion, IAcadObjectEvents_Event
	{
	}
}
