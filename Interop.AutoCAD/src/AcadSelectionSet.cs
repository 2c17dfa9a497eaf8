/*
 * Binds the selection set interface to its coclass; unlike most neighbours, it has no object
 * events.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadSelectionSetClass))]
	[Guid("A1617E92-FB21-11D1-A2C8-080009DC639A")]
	public interface AcadSelectionSet : IAcadSelectionSet
	{
	}
}
