/*
 * Wraps a COM plot object so that managed code can call it. Every member is extern with
 * InternalCall, so the runtime forwards each call to the COM object by its dispatch ID instead of
 * running a C# body. Strings cross as BSTRs and the optional plotConfig arguments cross as
 * VARIANTs. QuietErrorMode is read and written through the same COM object, so its value lives
 * there and later calls on the same instance see it. Nothing here enforces an order between
 * StartBatchMode, SetLayoutsToPlot and the plot calls.
 */
namespace AutoCAD {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport marks this as a wrapper for an existing COM class identified by the Guid.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so the object
    /// is reached only through IAcadPlot and AcadPlot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DE2FF4AC-E66F-11D0-A28B-080009DC639A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AcadPlotClass : IAcadPlot, AcadPlot {
        
        /// <summary>
        /// Preview is an AcPreviewMode enum passed by value and nothing is returned, so a failing
        /// HRESULT from the COM side surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void DisplayPlotPreview([System.Runtime.InteropServices.In()] AcPreviewMode Preview) ;
        
        /// <summary>
        /// plotFile crosses as a BSTR. plotConfig is Optional and marshaled as a VARIANT, so C#
        /// callers without a configuration pass Type.Missing. The bool comes back from the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern bool PlotToFile(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string plotFile, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object plotConfig) ;
        
        /// <summary>
        /// Follows the same VARIANT rule for plotConfig as PlotToFile, but takes no file path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern bool PlotToDevice([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object plotConfig) ;
        
        /// <summary>
        /// layoutList is a VARIANT without an Optional mark, so a value must always be supplied;
        /// managed code does not check its contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern void SetLayoutsToPlot([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object layoutList) ;
        
        /// <summary>
        /// entryCount is a plain 32-bit int passed by value, and no range check is made on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern void StartBatchMode([System.Runtime.InteropServices.In()] int entryCount) ;
        
        /// <summary>
        /// Both accessors are runtime-implemented calls on one dispatch ID, so a value set here is
        /// kept by the COM object and not in a managed field.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern bool QuietErrorMode { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] set; }
    }
}
