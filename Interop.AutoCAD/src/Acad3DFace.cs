/*
 * Joins IAcad3DFace with object events, and names Acad3DFaceClass as its coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(Acad3DFaceClass))]
	[Guid("2928D496-CA93-11D1-B60F-0060B087E235")]
	public interface Acad3DFace : IAcad3DFace, IAcadObjectEvents_Event
	{
	}
}
