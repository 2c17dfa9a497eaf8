namespace AutoCAD {
  using System.Runtime.InteropServices;

  /// <summary>
  /// Handler type for the Modified event. Its parameter list and marshaling must match
  /// IAcadObjectEvents.Modified exactly, because the event sink hands that call's argument straight
  /// to the delegate. ComVisible(false) keeps the delegate out of any type library exported from
  /// this assembly.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IAcadObjectEvents_ModifiedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] AcadObject pObject);
}
