/*
 * Declares a COM collection of popup menus. Item, the default member at DispId 0, looks a menu up
 * by a VARIANT index, and GetEnumerator lets foreach walk the collection.
 */
namespace AutoCAD
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, DefaultMember("Item"), TypeLibType(0x1040), Guid("61BA8C60-59F2-11D1-A2FB-080009A0C626")]
    public interface IAcadMenuBar : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadPopupMenu Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// DispId -4 is the standard enumerator id, and TypeLibFunc 0x41 marks the member hidden
        /// and restricted. The custom marshaler wraps the COM enumerator as an IEnumerator, and new
        /// hides the inherited IEnumerable version.
        /// </summary>
        [TypeLibFunc(0x41), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }
}
