namespace AutoCAD {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  CLASS:
    ///                AcadRegisteredApplicationClass
    ///
    ///  Implements:
    ///                  AutoCAD.AcadRegisteredApplication
    ///             CLSID:
    ///                 {2928D48B-CA93-11D1-B60F-0060B087E235}
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2928D48B-CA93-11D1-B60F-0060B087E235")]
    [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    [ComImport()]
    public class AcadRegisteredApplicationClass : IAcadRegisteredApplication, AcadRegisteredApplication, IAcadObjectEvents_Event {
        
        /// <summary>
        ///   Erase Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1141)]
        [TypeLibFunc(64)]
        public virtual extern void Erase();
        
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
    }
}
