/*
 * Lets code write new AcadLeader() and get an AcadLeaderClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadLeaderClass))]
	[Guid("2928D4B6-CA93-11D1-B60F-0060B087E235")]
	public interface AcadLeader : IAcadLeader, IAcadObjectEvents_Event
	{
	}
}
