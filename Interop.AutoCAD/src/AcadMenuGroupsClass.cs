/*
 * Wraps a collection of menu groups. Load returns the group it loads, and Item and enumeration
 * reach existing groups. Both return AcadMenuGroup wrappers, so a loaded group can then be saved
 * or unloaded through AcadMenuGroupClass.
 */
namespace AutoCAD
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Collections;
    using System;

    /// <summary>
    /// DefaultMember("Item") and Item's DispId 0 together make Item the default indexed member.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("61BA8C51-59F2-11D1-A2FB-080009A0C626"), ComImport, DefaultMember("Item")]
    public class AcadMenuGroupsClass : IAcadMenuGroups, AcadMenuGroups, IEnumerable
    {
        // Methods
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadMenuGroup Load([In, MarshalAs(UnmanagedType.BStr)] string MenuFileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BaseMenu);
        /// <summary>
        /// Index is a VARIANT, so the runtime boxes whatever key the caller passes.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadMenuGroup Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId -4 is the enumerator slot. The marshaler adapts it to IEnumerator for foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
