/*
 * Joins IAcadTextStyle and the object events interface into one COM type implemented by
 * AcadTextStyleClass.
 */
using System;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(AcadTextStyleClass))]
	[Guid("1B4D6B3D-D4DC-11D1-84FA-080009DC835F")]
	public interface AcadTextStyle : IAcadTextStyle, IAcadObjectEvents_Event
	{
	}
}
