using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// An open drawing. Its own DispIds start above those of IAcadDatabase.
	/// </summary>
	public interface IAcadDocument : IAcadDatabase
	{
		[DispId(41)]
		AcadPlot Plot { get; }

		[DispId(49)]
		AcActiveSpace ActiveSpace { get; set; }

		/// <summary>
		/// Path and file name; empty for a drawing that was never saved.
		/// </summary>
		[DispId(52)]
		string FullName { get; }

		[DispId(53)]
		string Name { get; }

		[DispId(58)]
		bool MSpace { get; set; }

		[DispId(59)]
		AcadUtility Utility { get; }

		[DispId(61)]
		void AuditInfo([In] bool FixErr);

		[DispId(65)]
		void Save();

		/// <summary>
		/// The value of a system variable, as a VARIANT (a point variable comes back as double[]).
		/// </summary>
		[DispId(69)]
		object GetVariable([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(72)]
		void Regen([In] AcRegenType WhichViewports);

		[DispId(74)]
		bool Active { get; }

		[DispId(76)]
		void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FileName);

		[DispId(77)]
		AcWindowState WindowState { get; set; }

		[DispId(79)]
		AcadApplication Application { get; }

		[DispId(83)]
		AcadLayout ActiveLayout { get; set; }
	}
}
