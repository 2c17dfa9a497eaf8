/*
 * Wraps a line COM object whose extern methods the runtime forwards to AutoCAD; no managed code
 * runs inside them. Data goes out through marshaling: strings as BSTR, points and matrices as
 * VARIANT, other entities and returned copies as IDispatch. A failing call surfaces as an
 * exception. The object-level ids (0x402–0x409, 0x475) and entity ids (0x505–0x512) match those on
 * AcadLeaderClass, and Offset (5) is the only one unique to lines.
 */
namespace AutoCAD
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The interface Guid ends in BA and this class Guid ends in BB. Both must match the type
    /// library, or binding and creation break.
    /// </summary>
    [ComSourceInterfaces(typeof(IAcadObjectEvents)), Guid("2928D4BB-CA93-11D1-B60F-0060B087E235"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class AcadLineClass : IAcadLine, AcadLine, IAcadObjectEvents_Event
    {
        /// <summary>
        /// Offset's result is a VARIANT holding whatever AutoCAD returns, and the caller must
        /// unpack it. Its DispId 5 lies far below the shared 0x5xx range.
        /// </summary>
        [DispId(5)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Offset([In] double Distance);
        /// <summary>
        /// XDataType and XDataValue are two parallel VARIANT outputs, filled by AutoCAD for the
        /// given AppName.
        /// </summary>
        [DispId(0x402)]
        public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct), Out] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(0x404)]
        public virtual extern void Delete();
        [DispId(0x409)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        [DispId(0x403)]
        public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// 0x40 is FHidden, so Erase is left out of type browsers but can still be called.
        /// </summary>
        [DispId(0x475), TypeLibFunc(0x40)]
        public virtual extern void Erase();
        [DispId(0x510)]
        public virtual extern void Update();
        [DispId(0x508)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        [DispId(0x507)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The mirrored result comes back as IDispatch. Cast it to AcadLine to use it as a line.
        /// </summary>
        [DispId(0x50c)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);
        [DispId(0x511)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct), Out] out object MinPoint, [Out, MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [DispId(0x50f)]
        public virtual extern void TransformBy([MarshalAs(UnmanagedType.Struct), In] object TransformationMatrix);
        /// <summary>
        /// FromPoint and ToPoint are passed as VARIANTs. A managed point value must be boxed in a
        /// form the COM side accepts.
        /// </summary>
        [DispId(0x509)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x506)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x50e)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(0x50d)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(0x50a)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(0x505)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct), In] object CenterPoint);
        /// <summary>
        /// The other entity crosses as IDispatch. The AcExtendOption value is sent as its
        /// underlying integer.
        /// </summary>
        [DispId(0x512)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// Point1 and Point2 go as VARIANTs, and RotationAngle as a plain double.
        /// </summary>
        [DispId(0x50b)]
        public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);
    }
}
