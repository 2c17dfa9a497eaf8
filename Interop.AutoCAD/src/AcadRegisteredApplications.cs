/*
 * Binds the registered applications collection interface to its coclass, with object event members
 * added.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadRegisteredApplicationsClass))]
	[Guid("A4D59242-F4D6-11D1-A2C8-080009DC639A")]
	public interface AcadRegisteredApplications : IAcadRegisteredApplications, IAcadObjectEvents_Event
	{
	}
}
