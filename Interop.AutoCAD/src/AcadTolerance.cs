/*
 * Pairs IAcadTolerance with object events in one COM type implemented by AcadToleranceClass.
 */
using System;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(AcadToleranceClass))]
	[Guid("1B4D6B58-D4DC-11D1-84FA-080009DC835F")]
	public interface AcadTolerance : IAcadTolerance, IAcadObjectEvents_Event
	{
	}
}
