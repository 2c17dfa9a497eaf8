/*
 * Declares the managed view of a COM dual interface for a block reference entity, so calls made
 * through it go straight to the COM server and not to managed code. Each method is bound by its
 * position in the declaration and by its DispId. Object parameters and results cross as VARIANTs
 * and strings cross as BSTRs. The shared editing and query methods come first, followed by the
 * block-specific Explode, GetAttributes, GetConstantAttributes, Name and HasAttributes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD;

/// <summary>
/// TypeLibType 4160 is FDispatchable plus FDual, so the interface can be reached both through its
/// vtable and through IDispatch. Casting a COM object to this type asks it for this Guid.
/// </summary>
[ComImport]
[TypeLibType((short)4160)]
[Guid("2928D4A2-CA93-11D1-B60F-0060B087E235")]
public interface IAcadBlockReference : IAcadEntity
{
  /// <summary>
  /// These members are declared again here, ahead of the type's own members, because a ComImport
  /// interface's vtable is built only from its own declarations, in order. Moving or dropping one
  /// shifts every later slot, and calls would land on the wrong native function.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1026)]
  void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1027)]
  void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1028)]
  void Delete();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1033)]
  [return: MarshalAs(UnmanagedType.Interface)]
  AcadDictionary GetExtensionDictionary();

  /// <summary>
  /// TypeLibFunc 64 is FHidden, which hides Erase from type-library browsers without changing its
  /// slot or its DispId.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1141)]
  [TypeLibFunc((short) 64)]
  void Erase();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1285)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1286)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1287)]
  void Highlight([In] bool HighlightFlag);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1288)]
  [return: MarshalAs(UnmanagedType.IDispatch)]
  object Copy();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1289)]
  void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1290)]
  void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1291)]
  void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1292)]
  [return: MarshalAs(UnmanagedType.IDispatch)]
  object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1293)]
  [return: MarshalAs(UnmanagedType.IDispatch)]
  object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1294)]
  void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1295)]
  void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1296)]
  void Update();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1297)]
  void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1298)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

  /// <summary>
  /// Results typed as object are VARIANTs whose contents are set by the COM server, so callers must
  /// test or cast them before use.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(8)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object Explode();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(9)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object GetAttributes();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(10)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object GetConstantAttributes();

  /// <summary>
  /// The properties are declared last, so their getters take the final vtable slots. Each has only
  /// a getter, so no setter slot is reserved.
  /// </summary>
  [DispId(2)]
  string Name { get; }

  [DispId(11)]
  bool HasAttributes { get; }
}
