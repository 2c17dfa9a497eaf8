/*
 * Declares a COM interface with five members: reading and writing extended data by application
 * name, deleting or erasing the object, and fetching its extension dictionary. The same five
 * members, with the same DispIds, open IAcadMText and IAcadPViewport, so a late-bound call by
 * DispId means the same thing on all three.
 */
namespace AutoCAD {
  using System.Runtime.InteropServices;

  /// <summary>
  /// TypeLibType 4160 is 0x1040, the FDual and FDispatchable flags, and Erase carries TypeLibFunc
  /// 64, which is FHidden. GetExtensionDictionary's result is marshaled as an interface pointer and
  /// typed as AcadDictionary.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("5B57EEA0-CA9A-11D1-B60F-0060B087E235")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  public interface IAcadObject {
    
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
  }
}
