/*
 * Interface that lets new AcadHyperlink() create an AcadHyperlinkClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadHyperlinkClass))]
	[Guid("B2547D94-CA93-11D1-B60F-0060B087E235")]
	public interface AcadHyperlink : IAcadHyperlink
	{
	}
}
