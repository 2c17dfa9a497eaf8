namespace AutoCAD {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  CLASS:
    ///                AcadRegisteredApplicationsClass
    ///
    ///  Implements:
    ///                  AutoCAD.AcadRegisteredApplications
    ///             CLSID:
    ///                 {A4D59243-F4D6-11D1-A2C8-080009DC639A}
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A4D59243-F4D6-11D1-A2C8-080009DC639A")]
    [DefaultMember("Item")]
    [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    [ComImport()]
    public class AcadRegisteredApplicationsClass : IAcadRegisteredApplications, AcadRegisteredApplications, IAcadObjectEvents_Event, System.Collections.IEnumerable {
        
        /// <summary>
        ///   Item Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadRegisteredApplication Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        ///   Add Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadRegisteredApplication Add([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        ///   GetEnumerator Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFunc(65)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        ///   GetXData Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1026)]
        public virtual extern void GetXData([In] [MarshalAs(UnmanagedType.BStr)] string AppName, [Out] [MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out] [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        ///   SetXData Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1027)]
        public virtual extern void SetXData([In] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        ///   Delete Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1028)]
        public virtual extern void Delete();
        
        /// <summary>
        ///   GetExtensionDictionary Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        ///   Erase Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1141)]
        [TypeLibFunc(64)]
        public virtual extern void Erase();
    }
}
