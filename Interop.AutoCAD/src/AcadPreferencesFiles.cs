/*
 * Declares a preferences files interface that adds nothing to IAcadPreferencesFiles and has no
 * events.
 */
namespace AutoCAD
{
	public interface AcadPreferencesFiles : IAcadPreferencesFiles
	{
	}
}
