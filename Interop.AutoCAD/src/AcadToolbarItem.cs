/*
 * Gives the toolbar item interface a COM interface id but names no coclass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[Guid("61BA8C5E-59F2-11D1-A2FB-080009A0C626")]
	public interface AcadToolbarItem : IAcadToolbarItem
	{
	}
}
