namespace AutoCAD {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  CLASS:
    ///                AcadSelectionSetsClass
    ///
    ///  Implements:
    ///                  AutoCAD.AcadSelectionSets
    ///             CLSID:
    ///                 {A1617E91-FB21-11D1-A2C8-080009DC639A}
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A1617E91-FB21-11D1-A2C8-080009DC639A")]
    [DefaultMember("Item")]
    [ComImport()]
    public class AcadSelectionSetsClass : IAcadSelectionSets, AcadSelectionSets, System.Collections.IEnumerable {
        
        /// <summary>
        ///   Item Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadSelectionSet Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        ///   GetEnumerator Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFunc(65)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        ///   Add Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadSelectionSet Add([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
