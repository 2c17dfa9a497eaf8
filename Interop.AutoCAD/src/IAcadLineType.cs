/*
 * Declares the COM dual interface for a single linetype object, consisting of the five
 * object-level calls repeated from IAcadObject in type-library order and forwarded to the COM
 * object.
 */
namespace AutoCAD
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Inherited members are repeated because a ComImport interface takes its vtable only from its
    /// own declarations, so their order must stay as is.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("2928D487-CA93-11D1-B60F-0060B087E235")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAcadLineType : IAcadObject
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1026)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1027)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1028)]
        void Delete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Value 64 hides Erase in type-library browsers; DispId 1141 still reaches it through late
        /// binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(((short)(64)))]
        void Erase();
    }
}
