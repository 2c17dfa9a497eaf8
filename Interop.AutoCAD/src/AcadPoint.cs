/*
 * Declares the COM point interface and ties it to AcadPointClass through CoClass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadPointClass))]
	[Guid("2928D4BE-CA93-11D1-B60F-0060B087E235")]
	public interface AcadPoint : IAcadPoint, IAcadObjectEvents_Event
	{
	}
}
