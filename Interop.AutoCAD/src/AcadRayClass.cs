/*
 * Wraps a COM ray entity as a ComImport class with no managed implementation. Each extern method
 * hands its arguments to the runtime, which converts them as the MarshalAs attributes say and
 * invokes the matching member on the COM object. Object events reach .NET through
 * IAcadObjectEvents_Event, and a failed HRESULT from any call is raised as a managed exception.
 */
namespace AutoCAD
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so the type's
    /// COM identity comes only from the Guid and the interfaces it lists.
    /// </summary>
    [ComImport()]
    [Guid("2928D4C6-CA93-11D1-B60F-0060B087E235")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    public class AcadRayClass : IAcadRay, AcadRay, IAcadObjectEvents_Event
    {
        
        /// <summary>
        /// Both XData outputs come back as VARIANTs converted to managed objects. An empty VARIANT
        /// arrives as null, so callers must test for it before unboxing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In()][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In()][MarshalAs(UnmanagedType.Struct)] object XDataType, [In()][MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// The TypeLibFunc value 64 equals TypeLibFuncFlags.FHidden, which hides Erase from type
        /// library browsing without limiting calls through this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(((short)(64)))]
        public virtual extern void Erase();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1285)]
        public virtual extern object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()][MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1286)]
        public virtual extern object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        /// <summary>
        /// HighlightFlag marshals as VARIANT_BOOL by default, so true is sent as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public virtual extern void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// The copy comes back as IDispatch typed object. Casting it to a ray interface triggers a
        /// runtime interface query that throws InvalidCastException if the query fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1288)]
        public virtual extern object Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public virtual extern void Move([In()][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()][MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public virtual extern void Rotate([In()][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public virtual extern void Rotate3D([In()][MarshalAs(UnmanagedType.Struct)] object Point1, [In()][MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1292)]
        public virtual extern object Mirror([In()][MarshalAs(UnmanagedType.Struct)] object Point1, [In()][MarshalAs(UnmanagedType.Struct)] object Point2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1293)]
        public virtual extern object Mirror3D([In()][MarshalAs(UnmanagedType.Struct)] object Point1, [In()][MarshalAs(UnmanagedType.Struct)] object Point2, [In()][MarshalAs(UnmanagedType.Struct)] object point3);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public virtual extern void ScaleEntity([In()][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// The matrix is a single input VARIANT. A managed array given here is packed into a
        /// SAFEARRAY, and a shape the server refuses is reported as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([In()][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();
        
        /// <summary>
        /// MinPoint and MaxPoint are out VARIANTs that the server fills. Their content type is
        /// whatever the server returns, so callers cast them after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectWith accepts any IDispatch object as the other entity. The enum option is
        /// passed as its integer value, and the result returns as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1298)]
        public virtual extern object IntersectWith([In()][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] AcExtendOption option);
    }
}
