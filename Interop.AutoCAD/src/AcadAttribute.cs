using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// CoClass names AcadAttributeClass; the Guid must match its type library ID.
	/// </summary>
	[CoClass(typeof(AcadAttributeClass))]
	[Guid("2928D49E-CA93-11D1-B60F-0060B087E235")]
	public interface AcadAttribute : IAcadAttribute, IAcadObjectEvents_Event
	{
	}
}
