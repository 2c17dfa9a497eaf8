/*
 * Exposes a COM three-dimensional face object to managed code: the runtime creates the COM object
 * from the class GUID, and every method here is extern with no managed body, so each call is
 * forwarded to the server by its interface slot or dispatch ID. Arguments and results typed as
 * object travel as VARIANTs, and entity results arrive as IDispatch pointers the caller must cast.
 * A failure HRESULT from the server surfaces as a managed exception rather than a return value.
 * Event sinks are described by the source interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace AutoCAD
{
	/// <summary>
	/// The wrapper class for the COM class Acad3DFace
	/// </summary>
	[ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2928D497-CA93-11D1-B60F-0060B087E235")]
	[ComImport]
	public class Acad3DFaceClass : IAcad3DFace,Acad3DFace,IAcadObjectEvents_Event
	{
		/// <summary>
		/// Both out values come back as VARIANTs boxed in object, so the caller must cast them to
		/// the types it expects before reading them. The dispatch ID must match the server's,
		/// because late-bound callers find the member by that number alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
		virtual public extern void GetXData( [MarshalAs(UnmanagedType.BStr)] [In]  string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
		
		/// <summary>
		/// Both arguments are marshaled as VARIANTs with no managed checking, so any mismatch
		/// between the type and value arguments is reported only by the server, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1027)]
		virtual public extern void SetXData( [MarshalAs(UnmanagedType.Struct)] [In] object XDataType, [MarshalAs(UnmanagedType.Struct)] [In] object XDataValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1028)]
		virtual public extern void Delete();
		
		/// <summary>
		/// The result is marshaled as a plain interface pointer and is already typed as
		/// AcadDictionary, so unlike the IDispatch results below, no cast is needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern AcadDictionary GetExtensionDictionary();
		
		/// <summary>
		/// FHidden only hides this member from type library browsers; managed callers can still
		/// invoke it like any other method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(1141)]
		virtual public extern void Erase();
		
		/// <summary>
		/// The returned VARIANT holds whatever the server builds for the new objects, and callers
		/// cast it themselves.
		/// </summary>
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
		/// The copy is returned as a bare IDispatch object, so callers cast it to the entity
		/// interface they need before using it.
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
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1295)]
		virtual public extern void TransformBy( [MarshalAs(UnmanagedType.Struct)] [In] object TransformationMatrix);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1296)]
		virtual public extern void Update();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1297)]
		virtual public extern void GetBoundingBox( [MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
		
		/// <summary>
		/// IntersectObject is marshaled as IDispatch, so it must be a COM object that exposes that
		/// interface, and the enum option is passed as its integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		virtual public extern object IntersectWith([MarshalAs(UnmanagedType.IDispatch)] [In] object IntersectObject,  [In] AcExtendOption option);
		
		/// <summary>
		/// The index is passed unchanged, so the server alone decides which values are valid, and
		/// an invalid one surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		virtual public extern bool GetInvisibleEdge( [In] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		virtual public extern void SetInvisibleEdge( [In] int Index,  [In] bool State);
		
	}
}
