/*
 * Declares the COM collection of plot configurations. Entries are looked up with Item, walked with
 * foreach through GetEnumerator, and created with Add; Item and Add return AcadPlotConfiguration.
 * Like the single-object interface, it leads with the members shared with IAcadObject so that the
 * slot order matches the server.
 */
namespace AutoCAD {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    [GuidAttribute("3B6921F9-1DE6-11D2-B66E-0060B087E235")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImport()]
    [DefaultMemberAttribute("Item")]
    public interface IAcadPlotConfigurations : IAcadObject, System.Collections.IEnumerable {
        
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
        /// DispId 0 together with DefaultMember makes Item the default member, so late-bound
        /// callers reach it without naming it. Index is a VARIANT, so any key type the server
        /// accepts can be passed.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadPlotConfiguration Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 marks the COM enumerator. The custom marshaler wraps the returned enumerator
        /// as an IEnumerator, and new hides the IEnumerable member so that foreach on this
        /// interface reaches the COM call.
        /// </summary>
        [TypeLibFuncAttribute(((short)(65)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// ModelType is optional, so Add may be called with the name alone.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadPlotConfiguration Add([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ModelType);
    }
}
