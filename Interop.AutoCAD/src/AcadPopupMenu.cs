/*
 * Declares a popup menu interface that adds nothing to IAcadPopupMenu and has no events.
 */
namespace AutoCAD
{
	public interface AcadPopupMenu : IAcadPopupMenu
	{
	}
}
