/*
 * Declares a COM dual interface with nineteen members, whose DispIds, written here in decimal from
 * 1026 through 1298, match IAcadMText's hex DispIds one for one, plus five added members at
 * DispIds 18 to 22. The added members read and set grid spacing, read and set snap spacing, and
 * switch Display. Grid and snap spacing are read through two out doubles and written with two in
 * doubles, X first and then Y. Geometry arguments and results pass as VARIANTs typed object, Copy
 * and both mirrors return through IDispatch, and the runtime supplies every body.
 */
namespace AutoCAD {
  using System.Runtime.InteropServices;

  /// <summary>
  /// 4160 is 0x1040, FDual with FDispatchable, the same flags IAcadMText gives in hex. The runtime
  /// lays out a ComImport interface's vtable from its own declarations in order, so the nineteen
  /// shared members take the first slots and the five added ones follow. Inserting, removing or
  /// reordering a declaration would shift every later slot and send early-bound calls to the wrong
  /// method, although late-bound calls keyed by DispId would still land. The bool parameters of
  /// Highlight and Display reach COM as VARIANT_BOOL by default.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("2928D4D9-CA93-11D1-B60F-0060B087E235")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  public interface IAcadPViewport : IAcadEntity {
    
    // User-defined method GetXData
    [System.Runtime.InteropServices.DispIdAttribute(1026)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void GetXData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string AppName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
    
    // User-defined method SetXData
    [System.Runtime.InteropServices.DispIdAttribute(1027)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetXData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object XDataType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object XDataValue);
    
    // User-defined method Delete
    [System.Runtime.InteropServices.DispIdAttribute(1028)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Delete();
    
    // User-defined method GetExtensionDictionary
    [System.Runtime.InteropServices.DispIdAttribute(1033)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    AcadDictionary GetExtensionDictionary();
    
    // User-defined method Erase
    [System.Runtime.InteropServices.DispIdAttribute(1141)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Erase();
    
    // User-defined method ArrayPolar
    [System.Runtime.InteropServices.DispIdAttribute(1285)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object ArrayPolar([System.Runtime.InteropServices.In()] int NumberOfObjects, [System.Runtime.InteropServices.In()] double AngleToFill, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object CenterPoint);
    
    // User-defined method ArrayRectangular
    [System.Runtime.InteropServices.DispIdAttribute(1286)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object ArrayRectangular([System.Runtime.InteropServices.In()] int NumberOfRows, [System.Runtime.InteropServices.In()] int NumberOfColumns, [System.Runtime.InteropServices.In()] int NumberOfLevels, [System.Runtime.InteropServices.In()] double DistBetweenRows, [System.Runtime.InteropServices.In()] double DistBetweenCols, [System.Runtime.InteropServices.In()] double DistBetweenLevels);
    
    // User-defined method Highlight
    [System.Runtime.InteropServices.DispIdAttribute(1287)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Highlight([System.Runtime.InteropServices.In()] bool HighlightFlag);
    
    // User-defined method Copy
    [System.Runtime.InteropServices.DispIdAttribute(1288)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object Copy();
    
    // User-defined method Move
    [System.Runtime.InteropServices.DispIdAttribute(1289)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Move([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object FromPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object ToPoint);
    
    // User-defined method Rotate
    [System.Runtime.InteropServices.DispIdAttribute(1290)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Rotate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object BasePoint, [System.Runtime.InteropServices.In()] double RotationAngle);
    
    // User-defined method Rotate3D
    [System.Runtime.InteropServices.DispIdAttribute(1291)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Rotate3D([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Point1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Point2, [System.Runtime.InteropServices.In()] double RotationAngle);
    
    // User-defined method Mirror
    [System.Runtime.InteropServices.DispIdAttribute(1292)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object Mirror([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Point1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Point2);
    
    // User-defined method Mirror3D
    [System.Runtime.InteropServices.DispIdAttribute(1293)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object Mirror3D([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Point1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Point2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object point3);
    
    // User-defined method ScaleEntity
    [System.Runtime.InteropServices.DispIdAttribute(1294)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ScaleEntity([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object BasePoint, [System.Runtime.InteropServices.In()] double ScaleFactor);
    
    // User-defined method TransformBy
    [System.Runtime.InteropServices.DispIdAttribute(1295)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void TransformBy([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object TransformationMatrix);
    
    // User-defined method Update
    [System.Runtime.InteropServices.DispIdAttribute(1296)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Update();
    
    // User-defined method GetBoundingBox
    [System.Runtime.InteropServices.DispIdAttribute(1297)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void GetBoundingBox([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
    
    // User-defined method IntersectWith
    [System.Runtime.InteropServices.DispIdAttribute(1298)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object IntersectWith([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object IntersectObject, [System.Runtime.InteropServices.In()] AcExtendOption option);
    
    // User-defined method GetGridSpacing
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void GetGridSpacing(out double XSpacing, out double YSpacing);
    
    // User-defined method SetGridSpacing
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetGridSpacing([System.Runtime.InteropServices.In()] double XSpacing, [System.Runtime.InteropServices.In()] double YSpacing);
    
    // User-defined method GetSnapSpacing
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void GetSnapSpacing(out double XSpacing, out double YSpacing);
    
    // User-defined method SetSnapSpacing
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetSnapSpacing([System.Runtime.InteropServices.In()] double XSpacing, [System.Runtime.InteropServices.In()] double YSpacing);
    
    // User-defined method Display
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Display([System.Runtime.InteropServices.In()] bool bStatus);
  }
}
