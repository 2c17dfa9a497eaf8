/*
 * Declares an empty popup-menu interface with no members or COM attributes.
 */
namespace AutoCAD
{
	public interface IAcadPopupMenu
	{
	}
}
