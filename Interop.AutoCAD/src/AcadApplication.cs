using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// CoClass names AcadApplicationClass; the Guid must match the type library.
	/// </summary>
	[CoClass(typeof(AcadApplicationClass))]
	[Guid("8E75D910-3D21-11D2-85C4-080009A0C626")]
	public interface AcadApplication : IAcadApplication, _DAcadApplicationEvents_Event
	{
	}
}
