using System.Collections;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// A block definition; enumerating it yields its entities.
	/// </summary>
	public interface IAcadBlock : IAcadObject, IEnumerable
	{
		[DispId(2)]
		string Name { get; }

		/// <summary>
		/// The layout that this block belongs to (model space and paper space blocks).
		/// </summary>
		[DispId(43)]
		AcadLayout Layout { get; }
	}
}
