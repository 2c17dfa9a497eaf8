using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadEntityClass))]
	[Guid("5B57EEA2-CA9A-11D1-B60F-0060B087E235")]
	public interface AcadEntity : IAcadEntity, IAcadObjectEvents_Event
	{
	}
}
