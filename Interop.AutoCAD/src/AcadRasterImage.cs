/*
 * Declares the raster image COM interface, tied by CoClass to AcadRasterImageClass, with object
 * events.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadRasterImageClass))]
	public interface AcadRasterImage : IAcadRasterImage, IAcadObjectEvents_Event
	{
	}
}
