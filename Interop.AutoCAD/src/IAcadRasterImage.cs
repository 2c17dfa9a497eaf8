/*
 * Declares a raster-image interface that adds nothing to IAcadEntity.
 */
namespace AutoCAD
{
	public interface IAcadRasterImage : IAcadEntity
	{
	}
}
