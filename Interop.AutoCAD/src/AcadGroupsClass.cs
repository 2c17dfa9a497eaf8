/*
 * Declares the managed wrapper for a COM collection of AcadGroup objects. Every member is extern,
 * so the runtime forwards each call to the COM object through IAcadGroups and marshals arguments
 * as the attributes say. Item fetches a group and Add creates one. GetEnumerator makes foreach
 * work over the collection. The collection also carries extended data and an extension dictionary
 * through the same members the drawing-object wrappers use.
 */
namespace AutoCAD
{
    /// <summary>
    /// ComImport makes the runtime supply every method body. The source-interface string lists
    /// event interfaces, each ended by a null and the whole list by a second one, so
    /// IAcadObjectEvents_Event events can be hooked. ClassInterface 0 is ClassInterfaceType.None,
    /// so no class interface is generated.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AutoCAD.IAcadObjectEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("B49978B9-F971-11D1-A2C8-080009DC639A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class AcadGroupsClass : IAcadGroups, AcadGroups, IAcadObjectEvents_Event, System.Collections.IEnumerable
    {
        /// <summary>
        /// Fills two VARIANT out objects with the extended-data types and values stored under
        /// AppName, which goes across as a BSTR. The caller must cast both results before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        public virtual extern void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] out object XDataType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] out object XDataValue);
        
        /// <summary>
        /// Counterpart to GetXData. Both values are boxed VARIANTs that C# does not check, so a
        /// value of the wrong shape surfaces only at run time, as a COMException raised from the
        /// COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        public virtual extern void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Marshalled as a typed interface rather than IDispatch, so the result can be used as
        /// AcadDictionary without a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AutoCAD.AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// TypeLibFunc 64 is 0x40, the hidden flag, so type-library browsers do not list Erase even
        /// though it can still be called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        public virtual extern void Erase();
        
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember("Item"). Index is a
        /// VARIANT, so whatever type the caller boxes is passed through unchecked and the COM side
        /// decides how to read it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AutoCAD.AcadGroup Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. TypeLibFunc 65 is 0x40 (hidden) plus 0x01
        /// (restricted). The custom marshaler wraps the returned COM IEnumVARIANT as an
        /// IEnumerator, and that is what lets foreach walk the groups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)65)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Name goes across as a BSTR, and the new group comes back as a typed AcadGroup interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AutoCAD.AcadGroup Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
}
