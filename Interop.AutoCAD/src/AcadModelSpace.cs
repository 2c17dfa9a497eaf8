/*
 * Joins model space calls with object events. It has no CoClass, so new cannot create it.
 */
namespace AutoCAD
{
	public interface AcadModelSpace : IAcadModelSpace, IAcadObjectEvents_Event
	{
	}
}
