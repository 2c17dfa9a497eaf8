/*
 * Interface that lets new AcadHyperlinks() create an AcadHyperlinksClass COM object.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[CoClass(typeof(AcadHyperlinksClass))]
	[Guid("B2547D92-056E-11D2-B651-0060B087E235")]
	public interface AcadHyperlinks : IAcadHyperlinks
	{
	}
}
