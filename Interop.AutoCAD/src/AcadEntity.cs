using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// ObjectName (IAcadObject in the type library) and Hyperlinks (IAcadEntity) are declared here,
	/// where the code reads them, so that only AcadEntityClass implements them.
	/// </summary>
	[CoClass(typeof(AcadEntityClass))]
	[Guid("5B57EEA2-CA9A-11D1-B60F-0060B087E235")]
	public interface AcadEntity : IAcadEntity, IAcadObjectEvents_Event
	{
		[DispId(1025)]
		string ObjectName { get; }

		[DispId(1301)]
		AcadHyperlinks Hyperlinks { get; }
	}
}
