using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// A named view. Center is a VARIANT holding the view centre point.
	/// </summary>
	public interface IAcadView : IAcadObject
	{
		[DispId(1)]
		object Center { get; }

		[DispId(2)]
		double Height { get; }

		[DispId(3)]
		double Width { get; }

		[DispId(6)]
		string Name { get; }
	}
}
