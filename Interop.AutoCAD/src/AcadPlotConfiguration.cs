/*
 * Gives the plot-configuration interface a CoClass, so new creates AcadPlotConfigurationClass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadPlotConfigurationClass))]
	[Guid("3B6921F8-1DE6-11D2-B66E-0060B087E235")]
	public interface AcadPlotConfiguration : IAcadPlotConfiguration, IAcadObjectEvents_Event
	{
	}
}
