/*
 * Declares a runtime-callable wrapper for the COM class named by the Guid below, so managed code
 * can drive a solid entity held by the host application. No method here has a managed body. Each
 * extern call goes through the runtime to the COM object, and its arguments are converted as the
 * MarshalAs attributes say. Any state lives in the COM object, not in this class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// ComImport makes the runtime create and wrap the object through COM using the Guid.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach members
	/// through the implemented interfaces. The ComSourceInterfaces string is null-separated and
	/// ends with a double null; it hooks the IAcadObjectEvents_Event events to the COM object's
	/// connection point.
	/// </summary>
	[ComImport, Guid("2928D4CC-CA93-11D1-B60F-0060B087E235"), ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class AcadSolidClass : IAcadSolid, AcadSolid, IAcadObjectEvents_Event
	{
		/// <summary>
		/// Each DispId must match the member's dispatch identifier in the type library. The two out
		/// parameters come back as VARIANTs unwrapped into object, so callers cast them to whatever
		/// the COM side stored.
		/// </summary>
		[DispId(1026), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
		[DispId(1027), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
		[DispId(1028), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Delete();
		[DispId(1033), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual AcadDictionary GetExtensionDictionary();
		/// <summary>
		/// FHidden only hides the member from type-library browsers; it stays callable like any
		/// other.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1141), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Erase();
		/// <summary>
		/// The result is a VARIANT unwrapped to object, so its concrete type is whatever the COM
		/// side returns and must be cast by the caller.
		/// </summary>
		[DispId(1285), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
		[DispId(1286), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
		[DispId(1287), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Highlight([In] bool HighlightFlag);
		/// <summary>
		/// The copy arrives as an IDispatch pointer wrapped in object, so it must be cast to an
		/// interface or called late-bound.
		/// </summary>
		[DispId(1288), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Copy();
        [DispId(1289), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(1290), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(1291), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
		[DispId(1292), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
		[DispId(1293), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(1294), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(1295), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
		[DispId(1296), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Update();
		[DispId(1297), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
		/// <summary>
		/// IntersectObject is marshaled as IDispatch, so it must be a COM object, such as another
		/// wrapped entity, rather than a plain managed value.
		/// </summary>
		[DispId(1298), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
	}
}
