/*
 * Interface that lets new AcadHatch() create an AcadHatchClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadHatchClass))]
	[Guid("2928D4B4-CA93-11D1-B60F-0060B087E235")]
	public interface AcadHatch : IAcadHatch, IAcadObjectEvents_Event
	{
	}
}
