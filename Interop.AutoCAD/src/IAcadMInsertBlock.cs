/*
 * Exposes a COM block-reference object to managed code through early-bound calls. It declares the
 * shared entity operations for extended data, deletion, arraying, transforms, bounding box and
 * intersection, followed by Explode, GetAttributes and GetConstantAttributes. Each method is
 * runtime-implemented and forwards to the COM server, with results coming back as VARIANTs or
 * IDispatch pointers. DispIds are written in hexadecimal, and 0x402 is 1026, the same id the
 * decimal-numbered interfaces use for GetXData.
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
    /// 0x1040 is the decimal 4160 that the dimension interfaces pass as a raw Int16 flag value.
    /// </summary>
    [TypeLibType(0x1040)]
    [Guid("2928D4DB-CA93-11D1-B60F-0060B087E235")]
    [ComImport]
    public interface IAcadMInsertBlock : IAcadBlockReference
    {
        /// <summary>
        /// InternalCall marks a method with no managed body, and the runtime routes the call
        /// through the COM wrapper to the matching native slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        void Delete();
        /// <summary>
        /// GetExtensionDictionary has no MarshalAs on its return, so the interface-typed result
        /// uses default COM interface marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        AcadDictionary GetExtensionDictionary();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x475), TypeLibFunc(0x40)]
        void Erase();
        /// <summary>
        /// The int and double parameters have no [In], but by-value parameters are in-only by
        /// default, so this marshals the same as the declarations that spell out [In].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x505)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar(int NumberOfObjects, double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight(bool HighlightFlag);
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, double RotationAngle);
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, double ScaleFactor);
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([MarshalAs(UnmanagedType.Struct), In] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// The out keyword already makes these parameters out-only, so the missing [Out] attribute
        /// leaves marshalling unchanged.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// Explode, GetAttributes and GetConstantAttributes come after the entity members, so in
        /// slot order they follow IntersectWith, while their DispIds 8, 9 and 10 sit far below
        /// 0x402.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Explode();
        /// <summary>
        /// GetAttributes returns one VARIANT, and the caller unboxes it and casts the contents
        /// itself.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttributes();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetConstantAttributes();
    }
}
