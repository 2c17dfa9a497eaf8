/*
 * Declares the COM collection interface for block definitions. Item indexes into it, GetEnumerator
 * walks it with foreach and Add grows it, and each call goes straight to the COM server by vtable
 * position.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD;

[ComImport]
[TypeLibType((short)4160)]
[DefaultMember("Item")]
[Guid("A1617E98-FB21-11D1-A2C8-080009DC639A")]
public interface IAcadBlocks : IAcadObject, IEnumerable
{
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

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1141)]
  [TypeLibFunc((short) 64)]
  void Erase();

  /// <summary>
  /// DispId 0 makes Item the default member, matching DefaultMember above. Index crosses as a
  /// VARIANT, so the COM object decides how a number or a string is resolved.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(0)]
  [return: MarshalAs(UnmanagedType.Interface)]
  AcadBlock Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

  /// <summary>
  /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned IEnumVARIANT as
  /// an IEnumerator, and new hides IEnumerable.GetEnumerator so foreach binds here. TypeLibFunc 65
  /// marks it hidden and restricted.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [TypeLibFunc((short) 65)]
  [DispId(-4)]
  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  new IEnumerator GetEnumerator();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(2)]
  [return: MarshalAs(UnmanagedType.Interface)]
  AcadBlock Add([In, MarshalAs(UnmanagedType.Struct)] object InsertionPoint, [In, MarshalAs(UnmanagedType.BStr)] string Name);
}
