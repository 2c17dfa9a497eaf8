using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// Without CoClass, "new" cannot be used on this type, so instances come from members such as
	/// Dictionaries.
	/// </summary>
	[Guid("A4D5923A-F4D6-11D1-A2C8-080009DC639A")]
	public interface AcadDictionaries : IAcadDictionaries, IAcadObjectEvents_Event
	{
	}
}
