/*
 * Wraps a menu bar collection COM object. Callers read its popup menus either by Item or with
 * foreach. No event interface is declared.
 */
namespace AutoCAD
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Collections;
    using System;

    /// <summary>
    /// DefaultMember("Item") matches Item's DispId 0, so indexed access maps to Item.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("61BA8C61-59F2-11D1-A2FB-080009A0C626"), ComImport, DefaultMember("Item")]
    public class AcadMenuBarClass : IAcadMenuBar, AcadMenuBar, IEnumerable
    {
        // Methods
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadPopupMenu Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId -4 marks the COM enumerator. The custom marshaler wraps it as an IEnumerator,
        /// which makes foreach work. Restricted and hidden keep it out of type browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
