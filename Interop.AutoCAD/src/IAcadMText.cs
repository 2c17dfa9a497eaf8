/*
 * Declares the managed face of a COM dual interface for a single entity. Through it, callers read
 * and write the entity's extended data, fetch its extension dictionary, erase or delete it, and
 * edit its geometry by arraying, copying, moving, rotating, mirroring, scaling and transforming.
 * The runtime supplies every body and forwards each call to the COM object: early-bound calls go
 * by vtable slot in declaration order, and late-bound calls go by DispId. Points, matrices and
 * returned arrays travel as VARIANTs, typed here as object.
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
    /// 0x1040 is FDual combined with FDispatchable, so the object answers both vtable and IDispatch
    /// calls. The Guid is the interface id a wrapper is queried for when it is cast to this type.
    /// </summary>
    [TypeLibType(0x1040), Guid("2928D4BC-CA93-11D1-B60F-0060B087E235"), ComImport]
    public interface IAcadMText : IAcadEntity
    {
        /// <summary>
        /// The type codes and the values both come back as VARIANTs typed object, and the caller
        /// must cast them. SetXData takes the same pair back in.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct), Out] out object XDataType, [MarshalAs(UnmanagedType.Struct), Out] out object XDataValue);
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, so Erase is hidden from type library browsers but can still
        /// be called.
        /// </summary>
        [TypeLibFunc(0x40), DispId(0x475), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar(int NumberOfObjects, double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight(bool HighlightFlag);
        /// <summary>
        /// Copy, Mirror and Mirror3D return their result through IDispatch as a plain object for
        /// the caller to cast.
        /// </summary>
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, double RotationAngle);
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, double RotationAngle);
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, double ScaleFactor);
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct), Out] out object MinPoint, [MarshalAs(UnmanagedType.Struct), Out] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so any COM object that exposes IDispatch can
        /// be passed.
        /// </summary>
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
    }
}
