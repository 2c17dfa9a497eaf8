using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// User input and coordinate helpers of a document. The DispIds are those of AcadUtilityClass.
	/// </summary>
	public interface IAcadUtility
	{
		[DispId(1610743812)]
		object TranslateCoordinates([In, MarshalAs(UnmanagedType.Struct)] object Point, [In] AcCoordinateSystem FromCoordSystem, [In] AcCoordinateSystem ToCoordSystem, [In] int Displacement, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OCSNormal);

		[DispId(1610743821)]
		object GetCorner([In, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

		[DispId(1610743824)]
		object GetPoint([In, Optional, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
	}
}
