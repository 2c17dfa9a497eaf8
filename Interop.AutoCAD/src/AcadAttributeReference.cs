using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// The Guid must match the type library; CoClass names AcadAttributeReferenceClass.
	/// </summary>
	[CoClass(typeof(AcadAttributeReferenceClass))]
	[Guid("2928D4A0-CA93-11D1-B60F-0060B087E235")]
	public interface AcadAttributeReference : IAcadAttributeReference, IAcadObjectEvents_Event
	{
	}
}
