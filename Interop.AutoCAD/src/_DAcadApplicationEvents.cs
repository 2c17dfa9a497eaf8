namespace AutoCAD {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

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
}
