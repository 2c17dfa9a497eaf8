/*
 * Declares a COM-imported wrapper class for a block-insert entity with no managed logic: each
 * member is an extern stub that the runtime forwards to the COM object. The members fall into
 * three dispatch-ID ranges: 1026–1141 for object-level data, 1285–1298 for entity transforms and
 * queries, and small IDs for this type's own members. The first two ranges reappear unchanged in
 * the other entity wrapper here. Arguments typed object are marshaled as VARIANT, so their shape
 * is not checked on the managed side, and a value the COM side rejects surfaces as an exception
 * from the call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace AutoCAD
{
	[ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("2928D4DC-CA93-11D1-B60F-0060B087E235"), ComImport]
	public class AcadMInsertBlockClass : IAcadMInsertBlock, AcadMInsertBlock, IAcadObjectEvents_Event
	{
		/// <summary>
		/// Both outputs arrive as VARIANTs converted to objects, so callers receive whatever boxed
		/// values or arrays the COM side puts in them.
		/// </summary>
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)][Out] out object XDataType, [MarshalAs(UnmanagedType.Struct)][Out] out object XDataValue);
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);
		[DispId(1028)]
		public virtual extern void Delete();
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();
		[DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
		/// <summary>
		/// Default COM interop marshaling passes this C# bool as a VARIANT_BOOL.
		/// </summary>
		[DispId(1287)]
		public virtual extern void Highlight([In] bool HighlightFlag);
		/// <summary>
		/// The result is a late-bound IDispatch object. Casting it to the needed interface performs
		/// a QueryInterface, which throws if the object does not support that interface.
		/// </summary>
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
		[DispId(1297)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)][Out] out object MinPoint, [MarshalAs(UnmanagedType.Struct)][Out] out object MaxPoint);
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
		/// <summary>
		/// The result is a VARIANT-converted object rather than a typed array, so the caller must
		/// inspect or cast it before use.
		/// </summary>
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Explode();
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttributes();
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetConstantAttributes();
		/// <summary>
		/// This property is read-only, and the runtime binds its getter to the COM property get.
		/// </summary>
		[DispId(2)]
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		[DispId(11)]
		public virtual extern bool HasAttributes { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
	}
}
