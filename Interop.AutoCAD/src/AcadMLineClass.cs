/*
 * Declares a COM-imported wrapper class for a multiline entity, with every member an extern stub
 * that the runtime forwards to the COM object. It carries only the object-level members (dispatch
 * IDs 1026–1141) and the shared entity members (1285–1298), with nothing specific to this type.
 * ComSourceInterfaces names the event interface the COM object raises. The class implements the
 * matching event counterpart so handlers can be attached from managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace AutoCAD
{
	[ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("2928D4E5-CA93-11D1-B60F-0060B087E235"), ComImport]
	public class AcadMLineClass : IAcadMLine, AcadMLine, IAcadObjectEvents_Event
	{
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)][Out] out object XDataType, [MarshalAs(UnmanagedType.Struct)][Out] out object XDataValue);
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);
		[DispId(1028)]
		public virtual extern void Delete();
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();
		/// <summary>
		/// FHidden keeps this member out of type browsers, but it can still be called through this
		/// declaration.
		/// </summary>
		[DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();
		/// <summary>
		/// The center point and the result both travel as VARIANTs, and the returned object must be
		/// cast by the caller.
		/// </summary>
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
		[DispId(1287)]
		public virtual extern void Highlight([In] bool HighlightFlag);
		[DispId(1288)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();
		[DispId(1289)]
		public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);
		[DispId(1290)]
		public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
		[DispId(1291)]
		public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
		[DispId(1292)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);
		[DispId(1293)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);
		[DispId(1294)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
		[DispId(1295)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
		[DispId(1296)]
		public virtual extern void Update();
		/// <summary>
		/// Both corners come back as VARIANT-converted objects through out parameters rather than
		/// as a return value.
		/// </summary>
		[DispId(1297)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)][Out] out object MinPoint, [MarshalAs(UnmanagedType.Struct)][Out] out object MaxPoint);
		/// <summary>
		/// The extend option is an enum passed as its underlying integer. The other object goes in
		/// as IDispatch, so any COM-visible object can be passed, and the COM side decides whether
		/// to accept it.
		/// </summary>
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
	}
}
