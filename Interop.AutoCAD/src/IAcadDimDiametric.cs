/*
 * Gives managed code early-bound access to a COM entity's shared operations. These cover reading
 * and writing extended data, deleting or erasing, copying, polar and rectangular arraying, moving,
 * rotating, mirroring, scaling, matrix transforms, and bounding-box and intersection queries. The
 * interface holds no state, and every call goes through the runtime callable wrapper into the COM
 * server. Parameters typed object are marshalled as VARIANTs and strings as BSTRs, while returned
 * objects come back as IDispatch or interface pointers, so callers box coordinates and cast
 * results themselves. Each DispId lets late-bound callers reach the same member by number.
 */
namespace AutoCAD {
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport there is no managed implementation. Casting a COM wrapper to this type makes
    /// the runtime query the object for the Guid below, and the cast throws InvalidCastException
    /// when the object does not support it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4160)))]
    [System.Runtime.InteropServices.Guid("2928D4AA-CA93-11D1-B60F-0060B087E235")]
    public interface IAcadDimDiametric : IAcadDimension {
        
        /// <summary>
        /// AppName travels as a BSTR, and both out parameters receive VARIANTs the server fills, so
        /// callers pass unassigned variables and cast the boxed results. DispId 1026 is 0x402,
        /// which matches the hexadecimal ids in the other files.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1026)]
        void GetXData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        [System.Runtime.InteropServices.DispId(1027)]
        void SetXData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        [System.Runtime.InteropServices.DispId(1028)]
        void Delete();
        
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AutoCAD.AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// The raw TypeLibFunc flag is copied from the type library, and the member still
        /// dispatches at DispId 1141, which is 0x475.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
        [System.Runtime.InteropServices.DispId(1141)]
        void Erase();
        
        /// <summary>
        /// A double[] passed as CenterPoint is marshalled as a VARIANT wrapping a SAFEARRAY of
        /// doubles. The result also returns as a VARIANT, so it arrives as a boxed object the
        /// caller must cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.In()] int NumberOfObjects, [System.Runtime.InteropServices.In()] double AngleToFill, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        [System.Runtime.InteropServices.DispId(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.In()] int NumberOfRows, [System.Runtime.InteropServices.In()] int NumberOfColumns, [System.Runtime.InteropServices.In()] int NumberOfLevels, [System.Runtime.InteropServices.In()] double DistBetweenRows, [System.Runtime.InteropServices.In()] double DistBetweenCols, [System.Runtime.InteropServices.In()] double DistBetweenLevels);
        
        /// <summary>
        /// With no MarshalAs, a bool in a COM interface method is marshalled as VARIANT_BOOL, so
        /// true crosses as -1 rather than 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1287)]
        void Highlight([System.Runtime.InteropServices.In()] bool HighlightFlag);
        
        /// <summary>
        /// The result comes back through IDispatch as a plain object, and casting it to a ComImport
        /// interface such as this one triggers a fresh interface query.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        [System.Runtime.InteropServices.DispId(1289)]
        void Move([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        [System.Runtime.InteropServices.DispId(1290)]
        void Rotate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In()] double RotationAngle);
        
        [System.Runtime.InteropServices.DispId(1291)]
        void Rotate3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In()] double RotationAngle);
        
        [System.Runtime.InteropServices.DispId(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        [System.Runtime.InteropServices.DispId(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        [System.Runtime.InteropServices.DispId(1294)]
        void ScaleEntity([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In()] double ScaleFactor);
        
        [System.Runtime.InteropServices.DispId(1295)]
        void TransformBy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        [System.Runtime.InteropServices.DispId(1296)]
        void Update();
        
        [System.Runtime.InteropServices.DispId(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject is passed as an IDispatch pointer, so it must be a COM object or a
        /// managed object the marshaller can expose through IDispatch. The option argument is
        /// passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In()] AutoCAD.AcExtendOption option);
    }
}
