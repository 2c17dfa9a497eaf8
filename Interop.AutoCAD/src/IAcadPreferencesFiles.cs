using System.Runtime.InteropServices;

namespace AutoCAD
{
	public interface IAcadPreferencesFiles
	{
		/// <summary>
		/// The folder that holds the plotter configuration (.pc3) files.
		/// </summary>
		[DispId(28)]
		string PrinterConfigPath { get; set; }
	}
}
