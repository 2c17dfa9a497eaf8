using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// CoClass maps "new AcadCircle()" to AcadCircleClass, and the event interface exposes object
	/// events here.
	/// </summary>
	[CoClass(typeof(AcadCircleClass))]
	[Guid("2928D4A4-CA93-11D1-B60F-0060B087E235")]
	public interface AcadCircle : IAcadCircle, IAcadObjectEvents_Event
	{
	}
}
