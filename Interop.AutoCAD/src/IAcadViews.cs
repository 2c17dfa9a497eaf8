/*
 * Dual COM interface over the named-view collection, laid out like the viewport collection. The
 * object-level members come first, then Item, the enumerator and Add, in the order that fixes
 * their vtable slots. Item at DispId 0 is the default member and takes its index as a VARIANT. Add
 * takes a BSTR name and returns the new AcadView.
 */
namespace AutoCAD {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    ///The IAcadViews interface supports AutoCAD's capabilities to control, edit, and create named views.
    ///</summary>
    [ComImport()]
    [GuidAttribute("A4D59244-F4D6-11D1-A2C8-080009DC639A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute(@"Item")]
    public interface IAcadViews : AutoCAD.IAcadObject, System.Collections.IEnumerable {
        
        #pragma warning disable 108
        /// <summary>
        ///BSTR AppName
        ///VARIANT* XDataType
        ///VARIANT* XDataValue
        ///</summary>
        [DispIdAttribute(1026)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        ///VARIANT XDataType
        ///VARIANT XDataValue
        ///</summary>
        [DispIdAttribute(1027)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// A failure on the COM side reaches the caller as an exception built from the returned
        /// HRESULT.
        /// </summary>
        [DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        /// The result is marshalled as an interface pointer and wrapped by the runtime as
        /// AcadDictionary.
        /// </summary>
        [DispIdAttribute(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AutoCAD.AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Hidden in the type library but still callable from .NET through this declaration.
        /// </summary>
        [DispIdAttribute(1141)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        void Erase();
        
        #region Method: 1
        /// <summary>
        ///VARIANT *Index
        ///</summary>
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AutoCAD.AcadView Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        #endregion
        
        #region Method: -4
        /// <summary>
        /// This is the enumerator for DispId -4. The marshaler adapts the COM IEnumVARIANT to
        /// IEnumerator, which lets IEnumerable and foreach work on the collection.
        /// </summary>
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        #endregion
        
        #region Method: 2
        /// <summary>
        ///BSTR Name
        ///</summary>
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AutoCAD.AcadView Add([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        #endregion
        #pragma warning restore 108
    }
}
