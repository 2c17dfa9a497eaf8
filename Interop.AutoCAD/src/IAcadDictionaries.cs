/*
 * Declares the COM collection interface for dictionaries. Item looks one up by a VARIANT index and
 * returns it as the general AcadObject type, GetEnumerator lets foreach walk the entries, and Add
 * creates an entry from a BSTR name.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD;

[ComImport]
[TypeLibType((short)4160)]
[DefaultMember("Item")]
[Guid("A4D5923A-F4D6-11D1-A2C8-080009DC639A")]
public interface IAcadDictionaries : IAcadObject, IEnumerable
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
  /// Item returns AcadObject rather than AcadDictionary, so callers cast the result to a narrower
  /// interface when they need its members.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(0)]
  [return: MarshalAs(UnmanagedType.Interface)]
  AcadObject Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

  /// <summary>
  /// The EnumeratorToEnumVariantMarshaler adapts the COM enumerator so foreach can use it. It is
  /// loaded at run time from the assembly named in MarshalType.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [TypeLibFunc((short) 65)]
  [DispId(-4)]
  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  new IEnumerator GetEnumerator();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(2)]
  [return: MarshalAs(UnmanagedType.Interface)]
  AcadDictionary Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
}
