/*
 * Declares a preferences interface that adds nothing to IAcadPreferences and has no events.
 */
namespace AutoCAD
{
	public interface AcadPreferences : IAcadPreferences
	{
	}
}
