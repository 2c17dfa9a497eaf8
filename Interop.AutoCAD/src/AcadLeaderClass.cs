/*
 * Wraps a leader COM object. The runtime creates it from the class Guid and forwards each extern
 * method below to the matching AutoCAD method, so no managed body ever runs. Every call takes the
 * same path: arguments are marshaled as their MarshalAs attributes say (BSTR strings, VARIANT
 * points and matrices, IDispatch objects), the COM call runs, and a failing HRESULT comes back as
 * an exception. Handlers attached through IAcadObjectEvents_Event receive the object's events.
 * Evaluate (0x42) is the only id here that the other entity classes in this document lack.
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
    /// ClassInterface None means no class interface is generated, so calls go through the
    /// implemented interfaces. ComSourceInterfaces lets the runtime connect event subscriptions to
    /// the COM object's event source.
    /// </summary>
    [Guid("2928D4B7-CA93-11D1-B60F-0060B087E235"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IAcadObjectEvents)), ComImport]
    public class AcadLeaderClass : IAcadLeader, AcadLeader, IAcadObjectEvents_Event
    {
        /// <summary>
        /// DispId 0x402 (1026 decimal) is the id late-bound callers use. Each class here that
        /// raises object events uses this same id for GetXData.
        /// </summary>
        [DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(0x404)]
        public virtual extern void Delete();
        [DispId(0x409)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        [DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, the flag AcadMTextClass names outright. Erase stays
        /// callable but is hidden from type browsers.
        /// </summary>
        [TypeLibFunc(0x40), DispId(0x475)]
        public virtual extern void Erase();
        [DispId(0x42)]
        public virtual extern void Evaluate();
        /// <summary>
        /// The copy comes back as a bare IDispatch. Casting it to AcadLeader queries the COM object
        /// for that interface.
        /// </summary>
        [DispId(0x508)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        [DispId(0x507)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Both corners arrive as VARIANT out values, and the caller must unbox them.
        /// </summary>
        [DispId(0x511)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct), Out] out object MinPoint, [MarshalAs(UnmanagedType.Struct), Out] out object MaxPoint);
        [DispId(0x50d)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [MarshalAs(UnmanagedType.Struct), In] object point3);
        [DispId(0x509)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Struct), In] object FromPoint, [MarshalAs(UnmanagedType.Struct), In] object ToPoint);
        [DispId(0x50c)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(0x506)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x50e)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(0x510)]
        public virtual extern void Update();
        [DispId(0x50a)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(0x505)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct), In] object CenterPoint);
        [DispId(0x50f)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so it must be a COM object. The enum is
        /// passed by value as its integer.
        /// </summary>
        [DispId(0x512)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        [DispId(0x50b)]
        public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);
    }
}
