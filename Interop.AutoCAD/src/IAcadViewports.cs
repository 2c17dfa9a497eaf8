/*
 * Dual COM interface over the viewports collection. Calls bind by vtable in declaration order, so
 * the object-level members come first and the collection members follow; reordering them breaks
 * calls. Item sits at DispId 0 and is named by DefaultMember("Item"), which makes it the default
 * member, so late-bound callers can index the collection directly. GetEnumerator at DispId -4 lets
 * foreach walk the collection. Add and DeleteConfiguration each take a name marshalled as a BSTR.
 */
namespace AutoCAD {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    ///The IAcadViewports interface supports AutoCAD's capabilities to control, edit, and create viewports.
    ///</summary>
    [ComImport()]
    [GuidAttribute("A4D59246-F4D6-11D1-A2C8-080009DC639A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute(@"Item")]
    public interface IAcadViewports : AutoCAD.IAcadObject, System.Collections.IEnumerable {
        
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
        /// Takes no arguments and returns nothing; a failure on the COM side reaches the caller as
        /// an exception mapped from the returned HRESULT.
        /// </summary>
        [DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        /// The runtime marshals the result as an interface pointer and wraps it as AcadDictionary.
        /// </summary>
        [DispIdAttribute(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AutoCAD.AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// FHidden only hides Erase from type-library browsers; it stays callable through this
        /// interface.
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
        AutoCAD.AcadViewport Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        #endregion
        
        #region Method: -4
        /// <summary>
        /// The custom marshaler turns the IEnumVARIANT returned for DispId -4 into a .NET
        /// IEnumerator, so foreach over the collection yields each element as object. FRestricted
        /// marks the method as not meant for direct script use.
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
        AutoCAD.AcadViewport Add([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        #endregion
        
        #region Methods: 3
        /// <summary>
        ///BSTR Name
        ///</summary>
        [DispIdAttribute(3)]
        void DeleteConfiguration([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        #endregion
        #pragma warning restore 108
    }
}
