/*
 * Declares the COM dual interface for a hatch entity. It carries the shared object members, then
 * the entity members for copying, transforming, arraying, measuring and intersecting, then the
 * hatch's own pattern and boundary-loop members. Points, matrices and object arrays cross as
 * VARIANTs, so callers pass boxed values that the server must accept. The vtable follows
 * declaration order, so members must stay in this order.
 */
using System.Runtime.InteropServices;

namespace AutoCAD;

[ComImport]
[TypeLibType (TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[Guid ("2928D4B4-CA93-11D1-B60F-0060B087E235")]
public interface IAcadHatch : IAcadEntity
{
    [DispId (1026)]
    void GetXData ([In] [MarshalAs (UnmanagedType.BStr)] string AppName, [MarshalAs (UnmanagedType.Struct)] out object XDataType, [MarshalAs (UnmanagedType.Struct)] out object XDataValue);

    [DispId (1027)]
    void SetXData ([In] [MarshalAs (UnmanagedType.Struct)] object XDataType, [In] [MarshalAs (UnmanagedType.Struct)] object XDataValue);

    [DispId (1028)]
    void Delete ();

    [DispId (1033)]
    [return: MarshalAs (UnmanagedType.Interface)]
    AcadDictionary GetExtensionDictionary ();

    [DispId (1141)]
    [TypeLibFunc (TypeLibFuncFlags.FHidden)]
    void Erase ();

    [DispId (1285)]
    [return: MarshalAs (UnmanagedType.Struct)]
    object ArrayPolar ([In] int NumberOfObjects, [In] double AngleToFill, [In] [MarshalAs (UnmanagedType.Struct)] object CenterPoint);

    [DispId (1286)]
    [return: MarshalAs (UnmanagedType.Struct)]
    object ArrayRectangular ([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

    [DispId (1287)]
    void Highlight ([In] bool HighlightFlag);

    /// <summary>
    /// Copy, Mirror and Mirror3D return the new object as a bare IDispatch, so callers must cast
    /// the result to the interface they need.
    /// </summary>
    [DispId (1288)]
    [return: MarshalAs (UnmanagedType.IDispatch)]
    object Copy ();

    [DispId (1289)]
    void Move ([In] [MarshalAs (UnmanagedType.Struct)] object FromPoint, [In] [MarshalAs (UnmanagedType.Struct)] object ToPoint);

    [DispId (1290)]
    void Rotate ([In] [MarshalAs (UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

    [DispId (1291)]
    void Rotate3D ([In] [MarshalAs (UnmanagedType.Struct)] object Point1, [In] [MarshalAs (UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

    [DispId (1292)]
    [return: MarshalAs (UnmanagedType.IDispatch)]
    object Mirror ([In] [MarshalAs (UnmanagedType.Struct)] object Point1, [In] [MarshalAs (UnmanagedType.Struct)] object Point2);

    [DispId (1293)]
    [return: MarshalAs (UnmanagedType.IDispatch)]
    object Mirror3D ([In] [MarshalAs (UnmanagedType.Struct)] object Point1, [In] [MarshalAs (UnmanagedType.Struct)] object Point2, [In] [MarshalAs (UnmanagedType.Struct)] object point3);

    [DispId (1294)]
    void ScaleEntity ([In] [MarshalAs (UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

    [DispId (1295)]
    void TransformBy ([In] [MarshalAs (UnmanagedType.Struct)] object TransformationMatrix);

    [DispId (1296)]
    void Update ();

    /// <summary>
    /// Both corners come back through out VARIANTs that the server fills in.
    /// </summary>
    [DispId (1297)]
    void GetBoundingBox ([MarshalAs (UnmanagedType.Struct)] out object MinPoint, [MarshalAs (UnmanagedType.Struct)] out object MaxPoint);

    /// <summary>
    /// IntersectObject crosses as IDispatch rather than as a typed interface, so the compiler does
    /// not check that it is an entity.
    /// </summary>
    [DispId (1298)]
    [return: MarshalAs (UnmanagedType.Struct)]
    object IntersectWith ([In] [MarshalAs (UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

    /// <summary>
    /// PatternType is a plain int rather than an enum, so its values are not checked on the managed
    /// side.
    /// </summary>
    [DispId (13)]
    void SetPattern ([In] int PatternType, [In] [MarshalAs (UnmanagedType.BStr)] string PatternName);

    /// <summary>
    /// Outer and inner loops are appended from one VARIANT holding the boundary objects.
    /// InsertLoopAt and GetLoopAt address a loop by an integer Index.
    /// </summary>
    [DispId (14)]
    void AppendOuterLoop ([In] [MarshalAs (UnmanagedType.Struct)] object ObjectArray);

    [DispId (15)]
    void AppendInnerLoop ([In] [MarshalAs (UnmanagedType.Struct)] object ObjectArray);

    [DispId (16)]
    void InsertLoopAt ([In] int Index, [In] AcLoopType LoopType, [In] [MarshalAs (UnmanagedType.Struct)] object ObjectArray);

    [DispId (17)]
    void GetLoopAt ([In] int Index, [MarshalAs (UnmanagedType.Struct)] out object ObjectArray);

    [DispId (18)]
    void Evaluate ();
}
