/*
 * Declares a runtime-callable wrapper for the COM spline class named by the Guid below. It has the
 * same entity members as the solid wrapper, plus spline members that address control points, fit
 * points and weights by integer index. Every method is an extern forwarded by the runtime to the
 * COM object, so all data stays there. A failing HRESULT from any call surfaces in managed code as
 * an exception rather than a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// Same COM import, no-class-interface and event-source setup as the solid wrapper; only the
	/// Guid picks out a different COM class.
	/// </summary>
	[ComImport, Guid("2928D4CE-CA93-11D1-B60F-0060B087E235"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
	public class AcadSplineClass : IAcadSpline, AcadSpline, IAcadObjectEvents_Event
	{
		[DispId(1026), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
		[DispId(1027), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
		[DispId(1028), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Delete();
		[DispId(1033), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual AcadDictionary GetExtensionDictionary();
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1141), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Erase();
		[DispId(1285), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
		[DispId(1286), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
		[DispId(1287), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Highlight([In] bool HighlightFlag);
		[DispId(1288), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Copy();
        [DispId(1289), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(1290), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(1291), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
		/// <summary>
		/// Here the In and MarshalAs attributes are listed in the other order, which does not
		/// change how the argument is marshaled.
		/// </summary>
		[DispId(1292), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);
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
		[DispId(1298), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
		/// <summary>
		/// DispIds 14 to 25 belong to the spline members and are numbered apart from the shared
		/// entity members 1026 to 1298. Index is passed by value as a 32-bit int, and any range
		/// check on it happens on the COM side.
		/// </summary>
		[DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetControlPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object controlPoint);
		/// <summary>
		/// The point comes back as a VARIANT unwrapped to object, and callers must cast it to the
		/// type the COM side stored.
		/// </summary>
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetControlPoint([In] int Index);
		[DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
		[DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetFitPoint([In] int Index);
		/// <summary>
		/// weight is passed directly as a double with no VARIANT wrapping, unlike the point
		/// arguments.
		/// </summary>
		[DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetWeight([In] int Index, [In] double weight);
		[DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double GetWeight([In] int Index);
		/// <summary>
		/// Index and fitPoint cross as an int and a VARIANT. The COM object decides what point
		/// shape it accepts and rejects anything else with an error HRESULT.
		/// </summary>
		[DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
		[DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DeleteFitPoint([In] int Index);
		/// <summary>
		/// Order is a plain int, and any limit on it is enforced by the COM object.
		/// </summary>
		[DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ElevateOrder([In] int Order);
		/// <summary>
		/// The result is returned as a VARIANT, so its element type must be checked before it is
		/// cast.
		/// </summary>
		[DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Offset([In] double Distance);
		/// <summary>
		/// Takes no arguments and returns nothing, so its whole effect is on the COM object's
		/// internal state.
		/// </summary>
		[DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PurgeFitData();
		/// <summary>
		/// Like PurgeFitData, a parameterless call whose result can only be seen by querying the
		/// object afterwards.
		/// </summary>
		[DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Reverse();
	}
}
