/*
 * Declares the COM dual interface through which managed code drives a group object. The runtime
 * binds it to the server interface with the given IID, and each call goes to the matching vtable
 * slot or DispId. Besides the object members shared with the other object interfaces, it exposes
 * lookup and enumeration of member entities, highlighting, and adding or removing members.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace AutoCAD;

[ComImport]
[DefaultMember ("Item")]
[Guid ("B49978B6-F971-11D1-A2C8-080009DC639A")]
[TypeLibType (TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IAcadGroup : IAcadObject, IEnumerable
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

    /// <summary>
    /// DispId 0 is the COM default member, which matches DefaultMember("Item"). Index crosses as a
    /// VARIANT, so the server decides which forms it accepts.
    /// </summary>
    [DispId (0)]
    [return: MarshalAs (UnmanagedType.Interface)]
    AcadEntity Item ([In] [MarshalAs (UnmanagedType.Struct)] object Index);

    [TypeLibFunc (TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    [DispId (-4)]
    [return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (EnumeratorToEnumVariantMarshaler))]
    new IEnumerator GetEnumerator ();

    [DispId (7)]
    void Highlight ([In] bool HighlightFlag);

    [DispId (11)]
    void AppendItems ([In] [MarshalAs (UnmanagedType.Struct)] object Objects);

    [DispId (12)]
    void RemoveItems ([In] [MarshalAs (UnmanagedType.Struct)] object Objects);

    [DispId (14)]
    void Update ();
}
