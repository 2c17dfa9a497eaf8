namespace AutoCAD {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    ///The IAcadXRecord interface represents an AutoCAD entity that stores information used in creating and managing data in the drawing.
    ///</summary>
    [ComImport()]
    [GuidAttribute("2928D4DD-CA93-11D1-B60F-0060B087E235")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadXRecord : AutoCAD.IAcadObject {
        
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
        /// Redeclared from IAcadObject to keep the vtable in native order; warning 108 is
        /// suppressed because these members hide the inherited ones on purpose.
        /// </summary>
        [DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        /// The extension dictionary is returned as an interface pointer, separate from the record's
        /// own data that GetXRecordData reads.
        /// </summary>
        [DispIdAttribute(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AutoCAD.AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Hidden member kept for slot alignment ahead of the XRecord data methods.
        /// </summary>
        [DispIdAttribute(1141)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        void Erase();
        
        #region Method: 2
        /// <summary>
        ///VARIANT* XRecordDataType
        ///VARIANT* XRecordDataValue
        ///</summary>
        [DispIdAttribute(2)]
        void GetXRecordData([MarshalAs(UnmanagedType.Struct)] out object XRecordDataType, [MarshalAs(UnmanagedType.Struct)] out object XRecordDataValue);
        #endregion
        
        #region Method: 3
        /// <summary>
        ///VARIANT XRecordDataType
        ///VARIANT XRecordDataValue
        ///</summary>
        [DispIdAttribute(3)]
        void SetXRecordData([In()] [MarshalAs(UnmanagedType.Struct)] object XRecordDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XRecordDataValue);
        #endregion
        #pragma warning restore 108
    }
}
