/*
 * Declares the COM dual collection of hyperlinks, with integer lookup, enumeration, a count and
 * creation.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace AutoCAD;

[ComImport]
[DefaultMember ("Item")]
[TypeLibType (TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[Guid ("B2547D92-056E-11D2-B651-0060B087E235")]
public interface IAcadHyperlinks : IEnumerable
{
    /// <summary>
    /// Unlike the group collections, Index here is a plain int. DispId 0 makes Item the default
    /// member.
    /// </summary>
    [DispId (0)]
    [return: MarshalAs (UnmanagedType.Interface)]
    AcadHyperlink Item ([In] int Index);

    [TypeLibFunc (TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    [DispId (-4)]
    [return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (EnumeratorToEnumVariantMarshaler))]
    new IEnumerator GetEnumerator ();

    /// <summary>
    /// Description and NamedLocation are optional VARIANTs. When a C# caller omits them,
    /// Type.Missing is passed, so the server sees them as not supplied.
    /// </summary>
    [DispId (3)]
    [return: MarshalAs (UnmanagedType.Interface)]
    AcadHyperlink Add ([In] [MarshalAs (UnmanagedType.BStr)] string Name, [In] [MarshalAs (UnmanagedType.Struct)] [Optional] object Description, [In] [MarshalAs (UnmanagedType.Struct)] [Optional] object NamedLocation);

    [DispId (1)]
    int Count { get; }
}
