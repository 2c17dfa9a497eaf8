/*
 * Declares an empty interface with no members and no COM attributes, so it asks nothing of
 * implementers.
 */
namespace AutoCAD
{
	public interface IAcadState
	{
	}
}
