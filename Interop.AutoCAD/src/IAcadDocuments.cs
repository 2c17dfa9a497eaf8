using System.Collections;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// The open documents of the application; enumerating it yields AcadDocument objects.
	/// </summary>
	public interface IAcadDocuments : IEnumerable
	{
		[DispId(0)]
		AcadDocument Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(1)]
		int Count { get; }

		/// <summary>
		/// ReadOnly and Password are optional VARIANTs; Type.Missing leaves them out.
		/// </summary>
		[DispId(3)]
		AcadDocument Open([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password);
	}
}
