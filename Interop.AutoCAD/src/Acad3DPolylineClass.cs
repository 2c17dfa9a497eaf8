/*
 * Exposes a COM three-dimensional polyline object to managed code, with the same editing and
 * transform members as other entity wrappers plus vertex appending and exploding. The runtime
 * creates the COM object from the class GUID, and each extern method has no managed body, so calls
 * go straight to the server through the interfaces listed on the class. Points, matrices and lists
 * travel as VARIANTs boxed in object, and the server validates their shape. Server failures come
 * back as managed exceptions rather than return values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace AutoCAD
{
	/// <summary>
	/// The wrapper class for the COM class Acad3DPolyline
	/// </summary>
	[ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2928D499-CA93-11D1-B60F-0060B087E235")]
	[ComImport]
	public class Acad3DPolylineClass : IAcad3DPolyline,Acad3DPolyline,IAcadObjectEvents_Event
	{
		/// <summary>
		/// The type and value results arrive as out VARIANTs that the caller casts, and the
		/// application name is marshaled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
		virtual public extern void GetXData( [MarshalAs(UnmanagedType.BStr)] [In]  string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1027)]
		virtual public extern void SetXData( [MarshalAs(UnmanagedType.Struct)] [In] object XDataType, [MarshalAs(UnmanagedType.Struct)] [In] object XDataValue);
		
		/// <summary>
		/// The call goes straight to the server, so whether this wrapper can still be used
		/// afterwards depends entirely on the server's behaviour.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1028)]
		virtual public extern void Delete();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern AcadDictionary GetExtensionDictionary();
		
		/// <summary>
		/// Marked hidden in the type library only; managed code can still call it directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(1141)]
		virtual public extern void Erase();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		virtual public extern object ArrayPolar( [In] int NumberOfObjects,  [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct)] [In] object CenterPoint);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		virtual public extern object ArrayRectangular( [In] int NumberOfRows,  [In] int NumberOfColumns,  [In] int NumberOfLevels,  [In] double DistBetweenRows,  [In] double DistBetweenCols,  [In] double DistBetweenLevels);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1287)]
		virtual public extern void Highlight( [In] bool HighlightFlag);
		
		/// <summary>
		/// The copy comes back as a bare IDispatch object and must be cast to the entity interface
		/// before its members can be used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1288)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		virtual public extern object Copy();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1289)]
		virtual public extern void Move( [MarshalAs(UnmanagedType.Struct)] [In] object FromPoint, [MarshalAs(UnmanagedType.Struct)] [In] object ToPoint);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1290)]
		virtual public extern void Rotate( [MarshalAs(UnmanagedType.Struct)] [In] object BasePoint,  [In] double RotationAngle);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1291)]
		virtual public extern void Rotate3D( [MarshalAs(UnmanagedType.Struct)] [In] object Point1, [MarshalAs(UnmanagedType.Struct)] [In] object Point2,  [In] double RotationAngle);
		
		/// <summary>
		/// Both points are marshaled as VARIANTs, and the mirrored result is returned as IDispatch
		/// for the caller to cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1292)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		virtual public extern object Mirror( [MarshalAs(UnmanagedType.Struct)] [In] object Point1, [MarshalAs(UnmanagedType.Struct)] [In] object Point2);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1293)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		virtual public extern object Mirror3D( [MarshalAs(UnmanagedType.Struct)] [In] object Point1, [MarshalAs(UnmanagedType.Struct)] [In] object Point2, [MarshalAs(UnmanagedType.Struct)] [In] object point3);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1294)]
		virtual public extern void ScaleEntity( [MarshalAs(UnmanagedType.Struct)] [In] object BasePoint,  [In] double ScaleFactor);
		
		/// <summary>
		/// The matrix is passed as a single VARIANT with no managed checks, so a wrongly shaped
		/// value is rejected only by the server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1295)]
		virtual public extern void TransformBy( [MarshalAs(UnmanagedType.Struct)] [In] object TransformationMatrix);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1296)]
		virtual public extern void Update();
		
		/// <summary>
		/// Both corners are returned through out VARIANTs that the caller casts before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1297)]
		virtual public extern void GetBoundingBox( [MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		virtual public extern object IntersectWith([MarshalAs(UnmanagedType.IDispatch)] [In] object IntersectObject,  [In] AcExtendOption option);
		
		/// <summary>
		/// The vertex VARIANT is forwarded without managed validation, so an unsuitable value is
		/// reported only by the server, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		virtual public extern void AppendVertex( [MarshalAs(UnmanagedType.Struct)] [In] object vertex);
		
		/// <summary>
		/// The result is a VARIANT whose contents are defined by the server, so callers cast it
		/// before iterating or using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		virtual public extern object Explode();
		
	}
}
