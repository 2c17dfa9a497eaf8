/*
 * Combines IAcadDimDiametric with object events and names AcadDimDiametricClass as its coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadDimDiametricClass))]
	[Guid("2928D4AA-CA93-11D1-B60F-0060B087E235")]
	public interface AcadDimDiametric : IAcadDimDiametric, IAcadObjectEvents_Event
	{
	}
}
