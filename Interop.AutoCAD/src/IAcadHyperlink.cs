/*
 * Declares the COM dual interface for one hyperlink, exposing a read-only URL and deletion.
 */
using System.Runtime.InteropServices;

namespace AutoCAD;

[ComImport]
[Guid ("B2547D94-CA93-11D1-B60F-0060B087E235")]
[TypeLibType (TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IAcadHyperlink
{
    [DispId (4)]
    void Delete ();

    [DispId (1)]
    string URL { get; }
}
