/*
 * Declares the dictionary interface, which adds no members to IAcadObject.
 */
namespace AutoCAD
{
	public interface IAcadDictionary : IAcadObject
	{
	}
}
