using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// CoClass lets "new AcadBlocks()" create AcadBlocksClass, and the event interface adds object
	/// events to this type.
	/// </summary>
	[CoClass(typeof(AcadBlocksClass))]
	[Guid("A1617E98-FB21-11D1-A2C8-080009DC639A")]
	public interface AcadBlocks : IAcadBlocks, IAcadObjectEvents_Event
	{
	}
}
