/*
 * Binds the utility interface to its coclass, with neither a Guid nor object events.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadUtilityClass))]
	public interface AcadUtility : IAcadUtility
	{
	}
}
