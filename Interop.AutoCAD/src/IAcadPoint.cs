/*
 * Declares the COM interface for a point entity, exposing generic object and entity operations:
 * extended data, deletion, copying, arrays, moves, rotations, mirrors, scaling, transforms and
 * intersection. Points, matrices and result arrays cross the boundary as VARIANTs typed object.
 * Copies and mirrors come back as IDispatch references, so callers cast or unpack results
 * themselves.
 */
namespace AutoCAD {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("2928D4BE-CA93-11D1-B60F-0060B087E235")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImport()]
    public interface IAcadPoint : IAcadEntity {
        
        /// <summary>
        /// Members shared with IAcadObject and IAcadEntity are redeclared here in sequence, since a
        /// COM import interface gets its slots only from its own declarations. Their DispIds match
        /// the copies in the other interfaces.
        /// </summary>
        [DispIdAttribute(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        [DispIdAttribute(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [DispIdAttribute(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispIdAttribute(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        
        [DispIdAttribute(1141)]
        [TypeLibFuncAttribute(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        
        /// <summary>
        /// Returns one VARIANT holding the result rather than a typed array, while the count and
        /// angle are passed as a plain int and double.
        /// </summary>
        [DispIdAttribute(1285)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Takes separate counts and spacings for rows, columns and levels. Like ArrayPolar, it
        /// returns its result in one VARIANT.
        /// </summary>
        [DispIdAttribute(1286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        [DispIdAttribute(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// Copy, Mirror and Mirror3D return their result as an IDispatch reference typed object,
        /// which the caller casts to a more specific interface.
        /// </summary>
        [DispIdAttribute(1288)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        /// Each point argument is a VARIANT, so the compiler cannot check its shape; the server
        /// reads it only when the call runs.
        /// </summary>
        [DispIdAttribute(1289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [DispIdAttribute(1290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        [DispIdAttribute(1291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        [DispIdAttribute(1292)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        [DispIdAttribute(1293)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        [DispIdAttribute(1294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// The matrix is passed as one VARIANT, the same way as the points.
        /// </summary>
        [DispIdAttribute(1295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [DispIdAttribute(1296)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// Both corners are out VARIANTs filled in by the server.
        /// </summary>
        [DispIdAttribute(1297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The other object is passed as IDispatch and the option as the AcExtendOption enum. The
        /// intersection result comes back as one VARIANT.
        /// </summary>
        [DispIdAttribute(1298)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] AcExtendOption option);
    }
}
