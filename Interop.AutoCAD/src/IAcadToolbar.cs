/*
 * Declares a toolbar as an enumerable COM collection of toolbar items. Item and GetEnumerator read
 * entries, AddToolbarButton and AddSeparator each take an Index VARIANT and return a toolbar-item
 * interface, and Dock, Float and Delete take no item. The interface does not derive from the
 * object interface, so no XData or dictionary members occupy its first slots.
 */
namespace AutoCAD
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 0x1040 is 4160, the same dual and dispatchable flags that the other interfaces spell in
    /// decimal.
    /// </summary>
    [ComImport, Guid("61BA8C5C-59F2-11D1-A2FB-080009A0C626"), DefaultMember("Item"), TypeLibType((short) 0x1040)]
    public interface IAcadToolbar : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbarItem Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc((short) 0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// FlyoutButton is marked Optional, so it can be left out. The three strings go as BSTRs
        /// and Index as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbarItem AddToolbarButton([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string HelpString, [In, MarshalAs(UnmanagedType.BStr)] string Macro, [In, MarshalAs(UnmanagedType.Struct), Optional] object FlyoutButton);
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbarItem AddSeparator([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Dock([In] AcToolbarDockStatus Side);
        /// <summary>
        /// The arguments run top, then left, then the row count. All three are plain ints, so a
        /// swapped pair still compiles.
        /// </summary>
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Float([In] int top, [In] int left, [In] int NumberFloatRows);
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
    }
}
