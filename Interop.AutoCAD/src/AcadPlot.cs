/*
 * Gives the plot interface a CoClass, so that new AcadPlot() creates an AcadPlotClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadPlotClass))]
	[Guid("4DC6D7A0-B8BA-11CF-A85E-0800091B9B14")]
	public interface AcadPlot : IAcadPlot
	{
	}
}
