/*
 * Declares the callback interface that a COM event source calls, passing an AcadObject, for its
 * Modified event. IAcadObjectEvents_SinkHelper implements it.
 */
namespace AutoCAD {
  using System.Runtime.InteropServices;

  /// <summary>
  /// InterfaceType 1 makes the interface IUnknown-based, so callbacks arrive through the vtable.
  /// 256 is FOleAutomation.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("67F4AC32-C9DC-11D1-B60F-0060B087E235")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
  public interface IAcadObjectEvents {
    
    // User-defined method Modified
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Modified([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] AcadObject pObject);
  }
}
