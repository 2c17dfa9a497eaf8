using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// Only IAcadDatabase is inherited, so no events can be reached through this type.
	/// </summary>
	[CoClass(typeof(AcadDatabaseClass))]
	[Guid("B9A2B985-2805-11D2-B678-0060B087E235")]
	public interface AcadDatabase : IAcadDatabase
	{
	}
}
