/*
 * Binds the selection sets collection interface to its coclass, with no object events.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadSelectionSetsClass))]
	[Guid("A1617E90-FB21-11D1-A2C8-080009DC639A")]
	public interface AcadSelectionSets : IAcadSelectionSets
	{
	}
}
