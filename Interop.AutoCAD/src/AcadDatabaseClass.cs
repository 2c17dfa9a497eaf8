/*
 * Wraps a native database object for .NET, with every member an extern call forwarded to the
 * backing COM object. It turns a handle string or a 32-bit object ID into an object, copies
 * objects in bulk, and offers read-only properties that return typed collection wrappers. Unlike
 * the other classes here, it declares no event source interface.
 */
namespace AutoCAD {
    /// <summary>
    /// TypeLibType(2) is the FCanCreate flag, marking the coclass as creatable.
    /// ClassInterfaceType.None again leaves the listed interfaces as the only way in.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("C6A0FF25-2814-11D2-B678-0060B087E235")]
    [System.Runtime.InteropServices.TypeLibType(2)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AcadDatabaseClass : IAcadDatabase, AcadDatabase {
        /// <summary>
        /// Objects is required and goes as a VARIANT. Owner is optional, and a caller without one
        /// can pass System.Type.Missing. IdPairs is passed by reference in both directions, so the
        /// caller's variable may hold a different value after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object CopyObjects([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Objects, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Owner, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object IdPairs);
        
        /// <summary>
        /// The handle goes as a BSTR, and the result is an IDispatch wrapper the caller must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object HandleToObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Handle);
        
        /// <summary>
        /// ObjectID is a 32-bit int, so only values in the int range can be passed through this
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object ObjectIdToObject([System.Runtime.InteropServices.In()] int ObjectID);
        
        /// <summary>
        /// ModelSpace and the collection getters below are read-only and return typed interface
        /// wrappers. Each read makes a fresh call into COM.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern AcadModelSpace ModelSpace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
        
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern AcadBlocks Blocks { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
        
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern AcadDictionaries Dictionaries { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
        
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern AcadViews Views { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Typed object because the getter returns a VARIANT, whose contents the native side
        /// decides and the caller must cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern object Limits { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
        
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern AcadLayouts Layouts { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
    }
}
