/*
 * Exposes IAcadDocuments alone, with no events, Guid or coclass of its own.
 */
namespace AutoCAD
{
	public interface AcadDocuments : IAcadDocuments
	{
	}
}
