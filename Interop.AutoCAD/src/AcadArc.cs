using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// CoClass names AcadArcClass; the Guid must equal the type library ID.
	/// </summary>
	[CoClass(typeof(AcadArcClass))]
	[Guid("2928D49C-CA93-11D1-B60F-0060B087E235")]
	public interface AcadArc : IAcadArc, IAcadObjectEvents_Event
	{
	}
}
