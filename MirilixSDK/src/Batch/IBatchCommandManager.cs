/*
 * Declares the batch operations that COM clients reach by dispatch ID: showing the dialog and its
 * options for a window, building BatchCommand objects for auditing, opening, closing, plotting and
 * saving documents as PDF, checking and fetching open documents, running the commands, and
 * switching and restoring a page setup.
 */
namespace Mirilix.SDK.Batch
{
	/// <summary>
	/// The COM interface of the batch command manager; the DispIds are those of its members.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("5F95562E-BA9B-4908-AF39-17D8737077CC")]
	public interface IBatchCommandManager
	{
		/// <summary>
		/// Late-bound COM clients call members by these dispatch IDs, so renumbering one breaks
		/// existing callers.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		bool Show(int Hwnd);

		[global::System.Runtime.InteropServices.DispId(2)]
		bool ShowOptions(int Hwnd);

		[global::System.Runtime.InteropServices.DispId(3)]
		BatchCommand AuditDoc(string pFileName, bool pSaveFile);

		[global::System.Runtime.InteropServices.DispId(4)]
		BatchCommand OpenDoc(string pFileName);

		[global::System.Runtime.InteropServices.DispId(5)]
		BatchCommand CloseDoc(string pFileName, bool pSaveFile);

		[global::System.Runtime.InteropServices.DispId(6)]
		BatchCommand PlotDoc(uint pID, string pFileName, string pLayoutName, string pPageSetup, string[] pCustomSettings);

		[global::System.Runtime.InteropServices.DispId(7)]
		BatchCommand SaveAsPDF(uint pID, string pFileName);

		[global::System.Runtime.InteropServices.DispId(8)]
		BatchCommand CurrentCommand { get; }

		[global::System.Runtime.InteropServices.DispId(9)]
		bool CheckOpenDoc(string pFilename);

		[global::System.Runtime.InteropServices.DispId(10)]
		object GetOpenDoc(string pFileName);

		[global::System.Runtime.InteropServices.DispId(11)]
		void ProcessCommands(bool pShowProcess);

		/// <summary>
		/// pType and pCustomSettings are passed by ref, so the implementation may replace the
		/// caller's values.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(12)]
		int PageSetupSwitch(ANativeDoc adoc, string pSheetName, ref string pType, ref string[] pCustomSettings, bool pDisplay);

		[global::System.Runtime.InteropServices.DispId(13)]
		bool PageSetupRestore();
	}
}
