/*
 * Declares the dual COM interface for a native spline entity. Every member is an InternalCall stub
 * that the runtime forwards to the COM object. Early-bound calls go through the vtable slot given
 * by the member's position, and late-bound callers go through its DispId. The members from
 * GetXData to IntersectWith repeat the calls the text and trace interfaces also declare, with IDs
 * between 1026 and 1298. The spline-specific calls that follow use IDs 14 to 25, and points,
 * matrices and arrays all cross as VARIANTs.
 */
namespace AutoCAD
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Reflection;

    // referenced type library: stdole2.tlb


    [ComImport]
    [TypeLibType( ((short)4160))]  // dual
    [Guid("2928D4CD-CA93-11D1-B60F-0060B087E235")]
    public interface IAcadSpline : IAcadEntity
    {
        /// <summary>
        /// The out keyword already implies [Out], so the explicit attribute changes nothing, and
        /// both values come back as VARIANTs that the caller has to unpack.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// Flag 0x40 hides Erase in the type library only; the member stays callable through this
        /// vtable slot.
        /// </summary>
        [DispId(1141), TypeLibFunc(0x40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// The result is a VARIANT surfaced as object, so check its runtime type before casting it.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// In COM interop a bool parameter marshals as VARIANT_BOOL by default, so no MarshalAs is
        /// needed here.
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Copy, Mirror and Mirror3D return a raw IDispatch pointer as object. Casting it to a
        /// ComImport interface makes the runtime call QueryInterface with that interface's GUID.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([Out, MarshalAs(UnmanagedType.Struct)] out object MinPoint, [Out, MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is passed as an IDispatch pointer and the AcExtendOption enum as its
        /// underlying integer, and the result comes back as one VARIANT.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// The calls from here on use DispIds 14 to 25, and late-bound callers resolve them by
        /// these numbers. Changing one breaks IDispatch calls even when the vtable order is intact.
        /// The control-point, fit-point and weight accessors all take an int Index; points cross as
        /// VARIANTs, while weights are plain doubles.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetControlPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object controlPoint);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetControlPoint([In] int Index);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFitPoint([In] int Index);
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWeight([In] int Index, [In] double weight);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetWeight([In] int Index);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteFitPoint([In] int Index);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ElevateOrder([In] int Order);
        /// <summary>
        /// Offset returns its result as a VARIANT rather than a typed interface, so the caller has
        /// to inspect it before casting.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Offset([In] double Distance);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PurgeFitData();
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reverse();
    }
}
