/*
 * Declares a COM collection of menu groups that can be indexed by a VARIANT through Item, walked
 * with foreach, and extended by loading a menu file. Loading returns the loaded group.
 */
#pragma warning disable CS1591

namespace AutoCAD
{
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// IAcadMenuGroups Interface
    /// </summary>
    [ComImport()]
    [Guid("61BA8C50-59F2-11D1-A2FB-080009A0C626")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IAcadMenuGroups : System.Collections.IEnumerable
    {
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadMenuGroup Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// The marshaler is named by an assembly-qualified string instead of a type reference, so
        /// it is resolved by that name at run time when the enumerator is first marshaled.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(65)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// BaseMenu is marked Optional and passes as a VARIANT.
        /// </summary>
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadMenuGroup Load([In()] [MarshalAs(UnmanagedType.BStr)] string MenuFileName, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object BaseMenu);
    }
}
#pragma warning restore CS1591
