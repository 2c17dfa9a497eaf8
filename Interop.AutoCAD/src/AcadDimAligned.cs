/*
 * Pairs IAcadDimAligned with object events, and names a coclass but no Guid.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadDimAlignedClass))]
	public interface AcadDimAligned : IAcadDimAligned, IAcadObjectEvents_Event
	{
	}
}
