/*
 * IAcadModelSpace adds no members to IAcadBlock and carries no COM attributes.
 */
namespace AutoCAD
{
	public interface IAcadModelSpace : IAcadBlock
	{
	}
}
