/*
 * Exposes the toolbar collection as an enumerable COM interface. Item and GetEnumerator read
 * toolbars, and Add takes a toolbar name and returns a toolbar interface. Unlike the
 * registered-application and text-style collections, it carries no object calls.
 */
namespace AutoCAD
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("61BA8C5A-59F2-11D1-A2FB-080009A0C626"), DefaultMember("Item"), TypeLibType((short) 0x1040)]
    public interface IAcadToolbars : IEnumerable
    {
        /// <summary>
        /// Item at DispId 0 is the default member that DefaultMember names, and Index travels as a
        /// VARIANT.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbar Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc((short) 0x41), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbar Add([In, MarshalAs(UnmanagedType.BStr)] string ToolbarName);
    }
}
