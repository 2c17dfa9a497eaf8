/*
 * Marker interface that derives from IAcadObject and declares no members of its own.
 */
namespace AutoCAD
{
	public interface IAcadViewport : IAcadObject
	{
	}
}
