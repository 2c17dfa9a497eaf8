namespace AutoCAD {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  CLASS:
    ///                AcadSelectionSetClass
    ///
    ///  Implements:
    ///                  AutoCAD.AcadSelectionSet
    ///             CLSID:
    ///                 {A1617E93-FB21-11D1-A2C8-080009DC639A}
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A1617E93-FB21-11D1-A2C8-080009DC639A")]
    [DefaultMember("Item")]
    [ComImport()]
    public class AcadSelectionSetClass : IAcadSelectionSet, AcadSelectionSet, System.Collections.IEnumerable {
        
        /// <summary>
        ///   Item Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadEntity Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        ///   GetEnumerator Method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFunc(65)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        ///   Highlight method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Highlight([In] bool bFlag);
        
        /// <summary>
        ///   Erase method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void Erase();
        
        /// <summary>
        ///   Update method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void Update();
        
        /// <summary>
        ///   AddItems method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void AddItems([In] [MarshalAs(UnmanagedType.Struct)] object pSelSet);
        
        /// <summary>
        ///   RemoveItems method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void RemoveItems([In] [MarshalAs(UnmanagedType.Struct)] object Objects);
        
        /// <summary>
        ///   Clear method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void Clear();
        
        /// <summary>
        ///   Select method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void Select([In] AcSelect Mode, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FilterType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FilterData);
        
        /// <summary>
        ///   SelectAtPoint method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void SelectAtPoint([In] [MarshalAs(UnmanagedType.Struct)] object Point, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FilterType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FilterData);
        
        /// <summary>
        ///   SelectByPolygon method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void SelectByPolygon([In] AcSelect Mode, [In] [MarshalAs(UnmanagedType.Struct)] object PointsList, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FilterType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FilterData);
        
        /// <summary>
        ///   SelectOnScreen method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void SelectOnScreen([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FilterType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FilterData);
        
        /// <summary>
        ///   Delete method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void Delete();
    }
}
