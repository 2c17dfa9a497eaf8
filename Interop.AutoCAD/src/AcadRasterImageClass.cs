/*
 * Wraps a COM raster image entity in a ComImport class, so the runtime dispatches each extern
 * member to the underlying COM object. It carries the same general entity operations as the point
 * wrapper, plus ClipBoundary, and it reports object events through IAcadObjectEvents_Event. Values
 * cross as VARIANTs, BSTRs or interface pointers according to each MarshalAs attribute.
 */
namespace AutoCAD
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier the runtime uses when it creates or matches the COM object.
    /// The event source string is null-separated and ends with a double null, the form
    /// ComSourceInterfaces expects.
    /// </summary>
    [ComImport()]
    [Guid("8ACF1DD3-FBCA-11D1-A2C8-080009DC639A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    public class AcadRasterImageClass : IAcadRasterImage, AcadRasterImage, IAcadObjectEvents_Event
    {
        
        /// <summary>
        /// AppName is copied into a BSTR for the call. The two outputs return as VARIANTs, and an
        /// empty one arrives as null, so check each before casting.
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
        /// The cast 64 is the numeric value of TypeLibFuncFlags.FHidden, so Erase is flagged hidden
        /// exactly as in the point wrapper while remaining callable.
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public virtual extern void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// Copy returns the new object as an untyped IDispatch reference. Casting it to a raster
        /// image interface makes the runtime query for that interface and throws
        /// InvalidCastException when the object lacks it.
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([In()][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The other entity may be any IDispatch object. The AcExtendOption value is sent as its
        /// integer, and the result comes back as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1298)]
        public virtual extern object IntersectWith([In()][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] AcExtendOption option);
        
        /// <summary>
        /// ClipBoundary takes its argument as one input VARIANT, so what the COM server accepts
        /// decides the valid contents. An unacceptable value surfaces as an exception from the
        /// failed HRESULT, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void ClipBoundary([In()][MarshalAs(UnmanagedType.Struct)] object boundry);
    }
}
