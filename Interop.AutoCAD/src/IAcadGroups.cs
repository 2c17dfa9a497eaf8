/*
 * Declares the COM dual interface for the collection of groups: the same shared object members as
 * a single group, plus default-member lookup, enumeration and creation by name. A ComImport
 * interface takes its vtable layout from declaration order, so reordering members changes which
 * server slot each call reaches.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace AutoCAD;

[ComImport]
[TypeLibType (TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[Guid ("B49978B8-F971-11D1-A2C8-080009DC639A")]
[DefaultMember ("Item")]
public interface IAcadGroups : IAcadObject, IEnumerable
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

    [DispId (0)]
    [return: MarshalAs (UnmanagedType.Interface)]
    AcadGroup Item ([In] [MarshalAs (UnmanagedType.Struct)] object Index);

    /// <summary>
    /// DispId -4 is the standard new-enum member. The custom marshaler wraps the server's
    /// enumerator as an IEnumerator so foreach works, and new hides the inherited IEnumerable
    /// member.
    /// </summary>
    [TypeLibFunc (TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    [DispId (-4)]
    [return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (EnumeratorToEnumVariantMarshaler))]
    new IEnumerator GetEnumerator ();

    [DispId (2)]
    [return: MarshalAs (UnmanagedType.Interface)]
    AcadGroup Add ([In] [MarshalAs (UnmanagedType.BStr)] string Name);
}
