/*
 * Declares the aligned dimension interface, which adds no members to IAcadDimension.
 */
namespace AutoCAD
{
	public interface IAcadDimAligned : IAcadDimension
	{
	}
}
