/*
 * Declares the COM interface for plot preview and for plotting to a file or a device, along with
 * batch and layout selection. Each method is an InternalCall stub with no managed body, so every
 * call goes straight to the COM object behind the runtime wrapper.
 */
namespace AutoCAD {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("4DC6D7A0-B8BA-11CF-A85E-0800091B9B14")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImport()]
    public interface IAcadPlot {
        
        [DispIdAttribute(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayPlotPreview([In()] AcPreviewMode Preview);
        
        /// <summary>
        /// The plot configuration is optional and travels as a VARIANT. The file path is marshaled
        /// as a BSTR, and the bool result comes back from the COM server.
        /// </summary>
        [DispIdAttribute(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PlotToFile([In()] [MarshalAs(UnmanagedType.BStr)] string plotFile, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object plotConfig);
        
        [DispIdAttribute(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PlotToDevice([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object plotConfig);
        
        [DispIdAttribute(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLayoutsToPlot([In()] [MarshalAs(UnmanagedType.Struct)] object layoutList);
        
        [DispIdAttribute(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartBatchMode([In()] int entryCount);
        
        /// <summary>
        /// True keeps plot errors from showing modal dialogs.
        /// </summary>
        [DispIdAttribute(1610743809)]
        bool QuietErrorMode { get; set; }
    }
}
