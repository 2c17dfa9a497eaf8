/*
 * Declares a COM dual interface that unloads a menu group and saves it, either in place or under a
 * new file name, in a chosen AcMenuFileType format. Warning CS1591 is turned off around it, so the
 * members need no XML docs.
 */
#pragma warning disable CS1591

namespace AutoCAD
{
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// IAcadMenuGroup Interface
    /// </summary>
    [ComImport()]
    [Guid("61BA8C52-59F2-11D1-A2FB-080009A0C626")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadMenuGroup
    {
        
        [DispId(1610743815)]
        void Unload();
        
        [DispId(1610743816)]
        void Save([In()] AcMenuFileType MenuFileType);
        
        [DispId(1610743817)]
        void SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string MenuFileName, [In()] AcMenuFileType MenuFileType);
    }
}
#pragma warning restore CS1591
