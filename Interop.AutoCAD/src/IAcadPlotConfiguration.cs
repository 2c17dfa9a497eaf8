/*
 * Declares the COM interface for a named set of plot settings. Paper, device, scale, rotation,
 * plot area and style options are read and written as properties. Methods list device, media and
 * style-table names and copy settings from another configuration. Corners, margins and name lists
 * travel as VARIANTs typed object, so callers unpack them themselves.
 */
namespace AutoCAD {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must match the server's interface ID for a cast from the COM object to succeed. The
    /// runtime gives members vtable slots by declaration order, so inserting, removing or
    /// reordering members shifts every later slot.
    /// </summary>
    [GuidAttribute("3B6921F8-1DE6-11D2-B66E-0060B087E235")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImport()]
    public interface IAcadPlotConfiguration : IAcadObject {
        
        /// <summary>
        /// These first five members repeat the ones shared with IAcadObject ahead of this
        /// interface's own, because a COM import interface takes its slot layout only from its own
        /// declarations.
        /// </summary>
        [DispIdAttribute(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        [DispIdAttribute(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [DispIdAttribute(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispIdAttribute(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(1141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        
        /// <summary>
        /// The custom scale is exposed as two separate doubles rather than one value, and
        /// SetCustomScale takes the same pair back.
        /// </summary>
        [DispIdAttribute(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCustomScale(out double Numerator, out double Denominator);
        
        [DispIdAttribute(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCustomScale([In()] double Numerator, [In()] double Denominator);
        
        /// <summary>
        /// Both corners come back as out VARIANTs, so each must be cast before its coordinates can
        /// be read.
        /// </summary>
        [DispIdAttribute(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPaperMargins([MarshalAs(UnmanagedType.Struct)] out object LowerLeft, [MarshalAs(UnmanagedType.Struct)] out object UpperRight);
        
        [DispIdAttribute(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPaperSize(out double Width, out double Height);
        
        [DispIdAttribute(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWindowToPlot([MarshalAs(UnmanagedType.Struct)] out object LowerLeft, [MarshalAs(UnmanagedType.Struct)] out object UpperRight);
        
        [DispIdAttribute(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWindowToPlot([In()] [MarshalAs(UnmanagedType.Struct)] object LowerLeft, [In()] [MarshalAs(UnmanagedType.Struct)] object UpperRight);
        
        /// <summary>
        /// The source configuration is marshaled as an interface pointer.
        /// </summary>
        [DispIdAttribute(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyFrom([In()] [MarshalAs(UnmanagedType.Interface)] AcadPlotConfiguration pPlotConfig);
        
        /// <summary>
        /// Each name-list getter returns a single VARIANT for the caller to unpack, not a typed
        /// array.
        /// </summary>
        [DispIdAttribute(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCanonicalMediaNames();
        
        [DispIdAttribute(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPlotDeviceNames();
        
        [DispIdAttribute(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPlotStyleTableNames();
        
        [DispIdAttribute(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshPlotDeviceInfo();
        
        /// <summary>
        /// The name going in and the result coming out are both BSTRs, which the marshaler converts
        /// to and from .NET strings.
        /// </summary>
        [DispIdAttribute(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLocaleMediaName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Plot settings. PlotOrigin is a VARIANT holding double[] { x, y }.
        /// </summary>
        [DispIdAttribute(1)]
        string Name { get; }
        
        /// <summary>
        /// The property accessors follow the methods in slot order, so the declaration-order rule
        /// applies to them too.
        /// </summary>
        [DispIdAttribute(2)]
        string ConfigName { get; set; }
        
        [DispIdAttribute(3)]
        string CanonicalMediaName { get; set; }
        
        [DispIdAttribute(4)]
        AcPlotPaperUnits PaperUnits { get; set; }
        
        [DispIdAttribute(5)]
        bool PlotViewportBorders { get; set; }
        
        [DispIdAttribute(6)]
        bool ShowPlotStyles { get; set; }
        
        [DispIdAttribute(7)]
        AcPlotRotation PlotRotation { get; set; }
        
        [DispIdAttribute(8)]
        bool CenterPlot { get; set; }
        
        [DispIdAttribute(9)]
        bool PlotHidden { get; set; }
        
        [DispIdAttribute(10)]
        AcPlotType PlotType { get; set; }
        
        [DispIdAttribute(11)]
        string ViewToPlot { get; set; }
        
        [DispIdAttribute(12)]
        bool UseStandardScale { get; set; }
        
        [DispIdAttribute(13)]
        AcPlotScale StandardScale { get; set; }
        
        [DispIdAttribute(19)]
        bool ScaleLineweights { get; set; }
        
        [DispIdAttribute(20)]
        bool PlotWithLineweights { get; set; }
        
        [DispIdAttribute(22)]
        bool PlotViewportsFirst { get; set; }
        
        [DispIdAttribute(23)]
        string StyleSheet { get; set; }
        
        /// <summary>
        /// The property is typed object, so the compiler does not check what is assigned; the value
        /// is marshaled as a VARIANT.
        /// </summary>
        [DispIdAttribute(29)]
        object PlotOrigin { get; set; }
        
        [DispIdAttribute(33)]
        bool PlotWithPlotStyles { get; set; }
        
        /// <summary>
        /// Name and ModelType have only getters, so neither can be assigned through this interface.
        /// </summary>
        [DispIdAttribute(34)]
        bool ModelType { get; }
    }
}
