using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// A layout tab: a plot configuration with its own block and tab position.
	/// </summary>
	public interface IAcadLayout : IAcadPlotConfiguration
	{
		[DispId(41)]
		AcadBlock Block { get; }

		[DispId(42)]
		int TabOrder { get; }
	}
}
