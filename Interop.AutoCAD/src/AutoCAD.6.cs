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
        /// On a dual interface the vtable order is fixed by the declaration order here, and .NET
        /// does not lay out inherited COM members for a ComImport interface, so the IAcadObject
        /// methods are redeclared in place. Moving, adding or dropping one shifts every later slot
        /// and calls the wrong native method.
        /// </summary>
        [DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        /// Returns the extension dictionary as a typed interface; the value is marshalled as an
        /// interface pointer, not as a VARIANT.
        /// </summary>
        [DispIdAttribute(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AutoCAD.AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Hidden in the type library but still occupies a vtable slot, so it cannot be removed
        /// even if unused from .NET.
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
        /// Dispatch id -4 is the standard enumerator id, so foreach over this collection calls
        /// here; the custom marshaler wraps the returned IEnumVARIANT as an IEnumerator. The
        /// marshaler's assembly name must stay exactly as written or the return value cannot be
        /// converted.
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
        /// These inherited IAcadObject members are redeclared so the vtable slots line up; their
        /// order, with the dispatch ids 1028, 1033 and 1141, must match the native layout.
        /// </summary>
        [DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        /// Marshalled as an interface pointer; the declared return type must remain a COM-imported
        /// dictionary type for the cast to succeed.
        /// </summary>
        [DispIdAttribute(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AutoCAD.AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Hidden yet still a vtable slot; removing it would shift Item and the methods after it.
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
        /// Dispatch id -4 is the standard enumerator id that foreach relies on; the marshaler turns
        /// the COM IEnumVARIANT into an IEnumerator, and its assembly name must load exactly as
        /// written.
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
    
    /// <summary>
    ///Provides the interface description of the AutoCAD Xline object.
    ///</summary>
    [ComImport()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("2928D4D5-CA93-11D1-B60F-0060B087E235")]
    public interface IAcadXline : AutoCAD.IAcadEntity {
        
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
        /// The Xline derives from IAcadEntity, yet these object-level members still sit at the
        /// start of its own vtable, so they keep this exact position ahead of the entity methods
        /// below.
        /// </summary>
        [DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        /// The extension dictionary is returned as an interface pointer rather than wrapped in a
        /// VARIANT.
        /// </summary>
        [DispIdAttribute(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AutoCAD.AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Hidden member kept so the entity methods that follow land on their native slots.
        /// </summary>
        [DispIdAttribute(1141)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        void Erase();
        
        #region Method: 1285
        /// <summary>
        ///LONG NumberOfObjects
        ///double AngleToFill
        ///VARIANT CenterPoint
        ///</summary>
        [DispIdAttribute(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        #endregion
        
        #region Method: 1286
        /// <summary>
        ///LONG NumberOfRows
        ///LONG NumberOfColumns
        ///LONG NumberOfLevels
        ///double DistBetweenRows
        ///double DistBetweenCols
        ///double DistBetweenLevels
        ///</summary>
        [DispIdAttribute(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        #endregion
        
        #region Method: 1287
        /// <summary>
        ///VARIANT_BOOL HighlightFlag
        ///</summary>
        [DispIdAttribute(1287)]
        void Highlight([In()] bool HighlightFlag);
        #endregion
        
        #region Method: 1288
        /// <summary>
        ///Creates an exact copy of an Xline object.
        ///</summary>
        [DispIdAttribute(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        #endregion
        
        #region Method: 1289
        /// <summary>
        ///VARIANT FromPoint
        ///VARIANT ToPoint
        ///</summary>
        [DispIdAttribute(1289)]
        void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        #endregion
        
        #region Method: 1290
        /// <summary>
        ///VARIANT BasePoint
        ///double RotationAngle
        ///</summary>
        [DispIdAttribute(1290)]
        void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        #endregion
        
        #region Method: 1291
        /// <summary>
        ///VARIANT Point1
        ///VARIANT Point2
        ///double RotationAngle
        ///</summary>
        [DispIdAttribute(1291)]
        void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        #endregion
        
        #region Method: 1292
        /// <summary>
        ///VARIANT Point1
        ///VARIANT Point2
        ///VARIANT* ReturnValue
        ///</summary>
        [DispIdAttribute(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        #endregion
        
        #region Method: 1293
        /// <summary>
        ///VARIANT Point1
        ///VARIANT Point2
        ///VARIANT point3
        ///VARIANT* ReturnValue
        ///</summary>
        [DispIdAttribute(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        #endregion
        
        #region Method: 1294
        /// <summary>
        ///VARIANT BasePoint
        ///double ScaleFactor
        ///</summary>
        [DispIdAttribute(1294)]
        void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        #endregion
        
        #region Method: 1295
        /// <summary>
        ///VARIANT TransformationMatrix
        ///</summary>
        [DispIdAttribute(1295)]
        void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        #endregion
        
        #region Method: 1296
        /// <summary>
        /// Takes no arguments and returns nothing; its slot sits between TransformBy and
        /// GetBoundingBox and must stay there.
        /// </summary>
        [DispIdAttribute(1296)]
        void Update();
        #endregion
        
        #region Method: 1297
        /// <summary>
        ///VARIANT* MinPoint
        ///VARIANT* MaxPoint
        ///</summary>
        [DispIdAttribute(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        #endregion
        
        #region Method: 1298
        /// <summary>
        ///IDispatch IntersectObject
        /// from enum AcExtendOption
        ///VARIANT* ReturnValue
        ///</summary>
        [DispIdAttribute(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] AutoCAD.AcExtendOption option);
        #endregion
        
        #region Method: 4
        /// <summary>
        ///double Distance
        ///VARIANT* ReturnValue
        ///</summary>
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Offset([In()] double Distance);
        #endregion
        #pragma warning restore 108
    }
    
    /// <summary>
    ///Event interface for AcadApplication.
    ///</summary>
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("2974A76E-A19B-11D1-A2B0-080009DC639A")]
    public interface _DAcadApplicationEvents {
        
        #pragma warning disable 108
        /// <summary>
        ///BSTR SysvarName
        ///VARIANT newVal
        ///</summary>
        [DispIdAttribute(1)]
        void SysVarChanged([In()] [MarshalAs(UnmanagedType.BStr)] string SysvarName, [In()] [MarshalAs(UnmanagedType.Struct)] object newVal);
        
        #region Methods: 2-8
        /// <summary>
        ///Occurs when the active document changes.
        ///</summary>
        [DispIdAttribute(2)]
        void NewDrawing();
        
        /// <summary>
        ///Occurs when AutoCAD is made the active application.
        ///</summary>
        [DispIdAttribute(3)]
        void AppActivate();
        
        /// <summary>
        ///Occurs when AutoCAD loses focus as the active application.
        ///</summary>
        [DispIdAttribute(4)]
        void AppDeactivate();
        
        /// <summary>
        ///int HWNDFrame
        ///VARIANT_BOOL bMoved
        ///</summary>
        [DispIdAttribute(5)]
        void WindowMovedOrResized([In()] int HWNDFrame, [In()] bool bMoved);
        
        /// <summary>
        ///Occurs before a modal dialog box is displayed on the screen.
        ///</summary>
        [DispIdAttribute(6)]
        void BeginModal();
        
        /// <summary>
        ///Occurs after a modal dialog box has closed.
        ///</summary>
        [DispIdAttribute(7)]
        void EndModal();
        
        /// <summary>
        ///VARIANT_BOOL* Cancel
        ///</summary>
        [DispIdAttribute(8)]
        void BeginQuit([In()] ref bool Cancel);
        #endregion
        
        #region Methods: 10-14
        /// <summary>
        ///BSTR FileName
        ///VARIANT_BOOL* Cancel
        ///</summary>
        [DispIdAttribute(10)]
        void BeginFileDrop([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] ref bool Cancel);
        
        /// <summary>
        ///BSTR AppName
        ///</summary>
        [DispIdAttribute(11)]
        void ARXLoaded([In()] [MarshalAs(UnmanagedType.BStr)] string AppName);
        
        /// <summary>
        ///BSTR AppName
        ///</summary>
        [DispIdAttribute(12)]
        void ARXUnloaded([In()] [MarshalAs(UnmanagedType.BStr)] string AppName);
        
        /// <summary>
        ///BSTR DrawingName
        ///</summary>
        [DispIdAttribute(13)]
        void BeginPlot([In()] [MarshalAs(UnmanagedType.BStr)] string DrawingName);
        
        /// <summary>
        ///BSTR DrawingName
        ///</summary>
        [DispIdAttribute(14)]
        void EndPlot([In()] [MarshalAs(UnmanagedType.BStr)] string DrawingName);
        #endregion
        
        #region Methods: 15-20
        /// <summary>
        ///BSTR CommandName
        ///</summary>
        [DispIdAttribute(17)]
        void BeginCommand([In()] [MarshalAs(UnmanagedType.BStr)] string CommandName);
        
        /// <summary>
        ///BSTR CommandName
        ///</summary>
        [DispIdAttribute(18)]
        void EndCommand([In()] [MarshalAs(UnmanagedType.BStr)] string CommandName);
        
        /// <summary>
        ///BSTR FirstLine
        ///</summary>
        [DispIdAttribute(15)]
        void BeginLisp([In()] [MarshalAs(UnmanagedType.BStr)] string FirstLine);
        
        /// <summary>
        /// This interface is dispatch-only, so events are matched by dispatch id rather than
        /// position; that is why ids 17 and 18 can be declared before 15 and 16. Changing an id
        /// silently stops the matching event from arriving.
        /// </summary>
        [DispIdAttribute(16)]
        void EndLisp();
        
        /// <summary>
        ///BSTR FileName
        ///</summary>
        [DispIdAttribute(19)]
        void BeginSave([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///BSTR FileName
        ///</summary>
        [DispIdAttribute(20)]
        void EndSave([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        #endregion
        
        #region Methods: 21-25
        /// <summary>
        ///BSTR* FileName
        ///</summary>
        [DispIdAttribute(21)]
        void BeginOpen([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FileName);
        
        /// <summary>
        ///BSTR FileName
        ///</summary>
        [DispIdAttribute(22)]
        void EndOpen([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Events bind by dispatch id, so this handler must keep id 24 even though the ids around
        /// it are not contiguous.
        /// </summary>
        [DispIdAttribute(24)]
        void LispCancelled();
        
        /// <summary>
        ///ACAD_WNDSTATE WindowState
        ///</summary>
        [DispIdAttribute(25)]
        void WindowChanged([In()] AutoCAD.AcWindowState WindowState);
        #endregion
        #pragma warning restore 108
    }
    
    /// <summary>
    /// Not exposed to COM; this delegate type is for .NET subscribers, and its signature must match
    /// the AppActivate event, which takes no arguments.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DAcadApplicationEvents_AppActivateEventHandler();
    
    /// <summary>
    /// .NET-only delegate whose empty signature mirrors the AppDeactivate event.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DAcadApplicationEvents_AppDeactivateEventHandler();
    
    /// <summary>
    /// .NET-only delegate; the application name arrives as a BSTR, so the parameter stays a string
    /// marshalled as BStr to match the ARXLoaded event.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DAcadApplicationEvents_ARXLoadedEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string AppName);
    
    /// <summary>
    /// Mirrors the ARXUnloaded event signature exactly; a mismatch in parameter type or count would
    /// break delivery to subscribers.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DAcadApplicationEvents_ARXUnloadedEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string AppName);
}
