namespace AutoCAD
{
	/// <summary>
	/// Base interface of the dimension entities.
	/// </summary>
	public interface IAcadDimension : IAcadEntity
	{
	}
}
