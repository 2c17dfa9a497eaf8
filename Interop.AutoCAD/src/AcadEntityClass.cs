/*
 * Gives .NET code a managed type for a general COM entity, so the entity can be copied, moved,
 * rotated, mirrored, scaled, transformed, arrayed, highlighted or deleted. It also exposes
 * extended data and two read-only properties. Every member is extern, and the runtime forwards
 * calls to the COM object behind this wrapper. Coordinates and other loosely typed values cross
 * the boundary as VARIANTs, and new objects come back as IDispatch references that the caller
 * casts.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace AutoCAD
{
  #pragma warning disable 1591

  /// <summary>
  /// ComImport with this Guid makes new create the matching COM class. With no class interface
  /// generated, callers reach members through the listed interfaces. The null-terminated
  /// ComSourceInterfaces string names the event source interface.
  /// </summary>
  [Guid("5B57EEA3-CA9A-11D1-B60F-0060B087E235")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
  [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\x0\x0")]
	public class AcadEntityClass : IAcadEntity, AcadEntity, IAcadObjectEvents_Event
	{
		/// <summary>
		/// Both outputs are VARIANTs written by the COM side. The managed caller receives boxed
		/// objects and has to cast them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
		/// <summary>
		/// Both arguments are input-only VARIANTs, so nothing is written back into the caller's
		/// objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);
		/// <summary>
		/// Delete takes no arguments, and any failure reported by COM surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1028)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();
		/// <summary>
		/// The hidden flag affects only type-library browsing. The method stays callable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1141)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);
		/// <summary>
		/// Three int counts and three double spacings go in by value. The result is one VARIANT
		/// that the caller must unpack.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1287)]
		public virtual extern void Highlight([In] bool HighlightFlag);
		/// <summary>
		/// The copy is returned as an IDispatch typed as object. A cast to a concrete interface
		/// triggers a COM interface query and throws if the interface is unsupported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1288)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1289)]
		public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1290)]
		public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1291)]
		public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1292)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1293)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);
		/// <summary>
		/// The base point goes as a VARIANT and the factor as a plain double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1294)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
		/// <summary>
		/// The whole matrix is passed as a single input VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1295)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1296)]
		public virtual extern void Update();
		/// <summary>
		/// The COM call fills both corner VARIANTs, so read them only after it returns
		/// successfully.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1297)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
    /// <summary>
    /// Any COM object exposing IDispatch can be passed as the other operand. The AcExtendOption
    /// enum is passed by its integer value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

		/// <summary>
		/// Only a getter is declared, so the property is read-only. The string comes back as a BSTR
		/// under default COM string marshaling and becomes a managed string.
		/// </summary>
		[DispId(1025)]
		public virtual extern string ObjectName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

		/// <summary>
		/// Without MarshalAs, the getter returns the typed collection wrapper under default
		/// interface marshaling, so no cast is needed.
		/// </summary>
		[DispId(1301)]
		public virtual extern AcadHyperlinks Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
	}
}
