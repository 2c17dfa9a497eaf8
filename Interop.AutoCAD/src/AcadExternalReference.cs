/*
 * Joins IAcadExternalReference with object events, naming AcadExternalReferenceClass as coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadExternalReferenceClass))]
	[Guid("2928D4E6-CA93-11D1-B60F-0060B087E235")]
	public interface AcadExternalReference : IAcadExternalReference, IAcadObjectEvents_Event
	{
	}
}
