/*
 * Declares the state interface, which adds no members to IAcadState and carries no COM attributes.
 */
namespace AutoCAD
{
	public interface AcadState : IAcadState
	{
	}
}
