/*
 * Binds the text styles collection interface to its coclass, with object event members added.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadTextStylesClass))]
	[Guid("A4D5923E-F4D6-11D1-A2C8-080009DC639A")]
	public interface AcadTextStyles : IAcadTextStyles, IAcadObjectEvents_Event
	{
	}
}
