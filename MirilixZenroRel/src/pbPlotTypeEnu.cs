namespace Mirilix.ZenroRel
{
	/// <summary>
	/// Compared with the stored plot area (AcPlotType 0-5). The native value is none of those, so
	/// every plot area keeps its annotations: the project's own PostScript plotter carries the
	/// pdfmarks.
	/// </summary>
	public enum pbPlotTypeEnu
	{
		PbPlotType_Autodesk_Native = -1
	}
}
