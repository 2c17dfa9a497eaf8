/*
 * Declares the early-bound COM contract for an entity object, covering extended-data access,
 * deletion, arraying, copying, moving, rotating, mirroring, scaling, matrix transforms, updating,
 * and bounding-box and intersection queries. It derives directly from IAcadEntity and declares
 * nothing beyond these shared members. Every call is runtime-implemented and forwarded to the COM
 * server. Object parameters are marshalled as VARIANTs, and the copying and mirroring results are
 * returned through IDispatch.
 */
namespace AutoCAD
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// All three attributes sit in one list, where their order has no effect, and the Guid is the
    /// interface ID queried when a COM wrapper is cast to this type.
    /// </summary>
    [Guid("2928D4E4-CA93-11D1-B60F-0060B087E235"), TypeLibType(0x1040), ComImport]
    public interface IAcadMLine : IAcadEntity
    {
        /// <summary>
        /// The slot order starts here and must follow the COM interface's own order, since a
        /// ComImport interface maps its declared methods to vtable slots one after another.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct), Out] out object XDataType, [MarshalAs(UnmanagedType.Struct), Out] out object XDataValue);
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// TypeLibFunc(0x40) is the same raw value written as 64 in the dimension interfaces, and
        /// Erase stays at DispId 0x475, which is 1141.
        /// </summary>
        [TypeLibFunc(0x40), DispId(0x475), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar(int NumberOfObjects, double AngleToFill, [MarshalAs(UnmanagedType.Struct), In] object CenterPoint);
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        /// <summary>
        /// The bool has no MarshalAs, so it defaults to VARIANT_BOOL for a COM method and true
        /// crosses as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        void Highlight(bool HighlightFlag);
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([MarshalAs(UnmanagedType.Struct), In] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50a)]
        void Rotate([MarshalAs(UnmanagedType.Struct), In] object BasePoint, double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, double RotationAngle);
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// All three points are separate VARIANTs, and passing null for one sends an empty VARIANT
        /// rather than failing in the marshaller.
        /// </summary>
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [MarshalAs(UnmanagedType.Struct), In] object point3);
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, double ScaleFactor);
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct), Out] out object MinPoint, [MarshalAs(UnmanagedType.Struct), Out] out object MaxPoint);
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectObject, [In] AcExtendOption option);
    }
}
