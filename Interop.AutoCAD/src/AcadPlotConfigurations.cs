/*
 * Gives the plot-configuration collection interface a CoClass, so new creates
 * AcadPlotConfigurationsClass.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadPlotConfigurationsClass))]
	[Guid("3B6921F9-1DE6-11D2-B66E-0060B087E235")]
	public interface AcadPlotConfigurations : IAcadPlotConfigurations, IAcadObjectEvents_Event
	{
	}
}
