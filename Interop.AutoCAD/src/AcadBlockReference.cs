using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// CoClass names AcadBlockReferenceClass; the Guid must equal the type library ID.
	/// </summary>
	[CoClass(typeof(AcadBlockReferenceClass))]
	[Guid("2928D4A2-CA93-11D1-B60F-0060B087E235")]
	public interface AcadBlockReference : IAcadBlockReference, IAcadObjectEvents_Event
	{
	}
}
