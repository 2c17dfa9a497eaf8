/*
 * Declares a toolbar item's COM interface. It has a getter and setter for the small and large icon
 * names, a call that takes a menu group name and a toolbar name for a flyout, and Delete.
 */
namespace AutoCAD
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("61BA8C5E-59F2-11D1-A2FB-080009A0C626"), TypeLibType((short) 0x1040)]
    public interface IAcadToolbarItem
    {
        /// <summary>
        /// Both names come back as BSTRs converted to strings, in the same small-then-large order
        /// that SetBitmaps takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        void GetBitmaps([MarshalAs(UnmanagedType.BStr)] out string SmallIconName, [MarshalAs(UnmanagedType.BStr)] out string LargeIconName);
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBitmaps([In, MarshalAs(UnmanagedType.BStr)] string SmallIconName, [In, MarshalAs(UnmanagedType.BStr)] string LargeIconName);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AttachToolbarToFlyout([In, MarshalAs(UnmanagedType.BStr)] string MenuGroupName, [In, MarshalAs(UnmanagedType.BStr)] string ToolbarName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        void Delete();
    }
}
