/*
 * Layout interface with no CoClass, so new AcadLayout() won't compile.
 */
namespace AutoCAD
{
	public interface AcadLayout : IAcadLayout, IAcadObjectEvents_Event
	{
	}
}
