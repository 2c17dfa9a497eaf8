/*
 * Combines IAcadText with the object events interface into one COM type whose coclass is
 * AcadTextClass.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadTextClass))]
	[Guid("1B4D6B44-D4DC-11D1-84FA-080009DC835F")]
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("TextString")]
	public interface AcadText : IAcadText, IAcadObjectEvents_Event
	{
	}
}
