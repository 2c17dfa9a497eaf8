/*
 * Binds the registered application COM interface to its coclass and to the object event members.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadRegisteredApplicationClass))]
	[Guid("2928D48A-CA93-11D1-B60F-0060B087E235")]
	public interface AcadRegisteredApplication : IAcadRegisteredApplication, IAcadObjectEvents_Event
	{
	}
}
