/*
 * Joins IAcadDocument with document events, declaring no Guid or coclass.
 */
namespace AutoCAD
{
	public interface AcadDocument : IAcadDocument, _DAcadDocumentEvents_Event
	{
	}
}
