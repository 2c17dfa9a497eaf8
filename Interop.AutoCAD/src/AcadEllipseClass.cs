/*
 * Gives .NET code a managed type for a COM ellipse object, so the object can be copied, moved,
 * rotated, mirrored, scaled, transformed, arrayed, offset or deleted, and its extended data can be
 * read or written. No method here has a C# body; the runtime forwards each call to the COM object
 * behind the wrapper. The MarshalAs attributes decide how values cross the boundary, as BSTRs,
 * VARIANTs or dispatch interfaces, and results come back the same way. The DispId values must
 * match the server's numbering, because late-bound callers find members through IDispatch by those
 * numbers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace AutoCAD
{
  #pragma warning disable 1591

	/// <summary>
	/// The Guid is the COM class identifier, so creating this type with new asks COM for that
	/// class. ComImport means the member bodies come from COM and are not compiled here.
	/// ClassInterfaceType.None stops a class interface from being generated, so callers work
	/// through the interfaces in the base list. The ComSourceInterfaces string names the event
	/// source interface, and the null characters end that list.
	/// </summary>
	[Guid("2928D4B3-CA93-11D1-B60F-0060B087E235")]
	[ComSourceInterfaces("AutoCAD.IAcadObjectEvents\x0\x0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
  public class AcadEllipseClass : IAcadEllipse, AcadEllipse, IAcadObjectEvents_Event
	{
		/// <summary>
		/// The COM side fills both out parameters as VARIANTs, so the caller gets boxed values that
		/// it must cast. AppName travels as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);
		/// <summary>
		/// A failing HRESULT from the COM call comes back to .NET callers as an exception, not as a
		/// return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1028)]
		public virtual extern void Delete();
		/// <summary>
		/// Unlike the other results in this class, the dictionary is marshaled as a typed
		/// interface, so the caller does not need to cast from object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();
		/// <summary>
		/// FHidden only hides Erase from type-library browsers. Code can still call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1141)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();
		/// <summary>
		/// The count and the angle go in by value, the center point goes in as a VARIANT, and the
		/// result comes back as a VARIANT for the caller to unpack.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
		/// <summary>
		/// A bool without MarshalAs in a COM interop method is marshaled as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1287)]
		public virtual extern void Highlight([In] bool HighlightFlag);
		/// <summary>
		/// Copy, Mirror and Mirror3D hand back a bare IDispatch typed as object. Casting it to a
		/// specific interface makes the runtime query the COM object, and that cast throws
		/// InvalidCastException if the object does not support the interface.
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
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1294)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1295)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1296)]
		public virtual extern void Update();
		/// <summary>
		/// Read the two corner points only after the call returns without throwing, since the COM
		/// call is what fills these out VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1297)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
    /// <summary>
    /// The other object goes across as IDispatch, so any COM object that implements it can be
    /// passed. The enum goes across as its integer value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
		/// <summary>
		/// This DispId is outside the run used by the members above. Keep it as it is, because
		/// late-bound callers look the method up by that number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Offset([In] double Distance);
	}
}
