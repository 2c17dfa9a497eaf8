/*
 * Declares the wrapper class for a COM point entity. Because the class is marked ComImport, it has
 * no managed body, and the runtime forwards every extern method to the underlying COM object
 * through the interfaces the class implements. Arguments cross the boundary as each MarshalAs
 * attribute says: object parameters travel as VARIANTs, strings as BSTRs, and returned objects as
 * interface or IDispatch pointers. Events raised by the COM object reach .NET handlers through
 * IAcadObjectEvents_Event, which is tied to the source interface named in ComSourceInterfaces. A
 * failing HRESULT from any call surfaces as a managed exception rather than as a return code.
 */
namespace AutoCAD {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the COM class identifier the runtime uses to create or match the object.
    /// ClassInterfaceType.None stops the runtime from generating a class interface for this type.
    /// The ComSourceInterfaces string lists event interface names separated by null characters and
    /// ends with a double null, which is the form that attribute expects.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2928D4BF-CA93-11D1-B60F-0060B087E235")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AutoCAD.IAcadObjectEvents\0\0")]
    public class AcadPointClass : IAcadPoint, AcadPoint, IAcadObjectEvents_Event {
        
        /// <summary>
        /// Fetches the XData type and value pair for AppName into two output VARIANTs. The managed
        /// string is copied into a BSTR for the call. An empty VARIANT coming back arrives as null,
        /// so callers should check both outputs before casting them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        public virtual extern void GetXData(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue) ;
        
        /// <summary>
        /// Sends the type and value as two input VARIANTs. Whatever boxed objects the caller passes
        /// are converted by the marshaler, so the server sees only VARIANT types. A pair it rejects
        /// comes back as a failed HRESULT and is thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        public virtual extern void SetXData(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue) ;
        
        /// <summary>
        /// Neither takes nor returns data, so an exception translated from the server's HRESULT is
        /// the only managed sign that the call did not succeed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        public virtual extern void Delete() ;
        
        /// <summary>
        /// The dictionary is marshaled as a COM interface pointer, so the result arrives as another
        /// runtime-callable wrapper that holds its own reference to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        public virtual extern AcadDictionary GetExtensionDictionary() ;
        
        /// <summary>
        /// FHidden flags Erase as hidden in the type library, so tools that honour the flag leave
        /// it out of browsing lists. It stays callable through this wrapper like any other member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        public virtual extern void Erase() ;
        
        /// <summary>
        /// Takes the count and fill angle as plain int and double values and the centre as a
        /// VARIANT, and returns a VARIANT. The COM server decides what both VARIANTs hold, so
        /// callers cast the returned object to whatever the server places in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        public virtual extern object ArrayPolar(
                        [System.Runtime.InteropServices.In()] int NumberOfObjects, 
                        [System.Runtime.InteropServices.In()] double AngleToFill, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint) ;
        
        /// <summary>
        /// All six arguments are In values: three 32-bit int counts and three double spacings, so
        /// no VARIANT conversion happens on input. Only the result comes back boxed as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        public virtual extern object ArrayRectangular(
                        [System.Runtime.InteropServices.In()] int NumberOfRows, 
                        [System.Runtime.InteropServices.In()] int NumberOfColumns, 
                        [System.Runtime.InteropServices.In()] int NumberOfLevels, 
                        [System.Runtime.InteropServices.In()] double DistBetweenRows, 
                        [System.Runtime.InteropServices.In()] double DistBetweenCols, 
                        [System.Runtime.InteropServices.In()] double DistBetweenLevels) ;
        
        /// <summary>
        /// A bool on a COM method marshals by default as VARIANT_BOOL, so true reaches the server
        /// as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        public virtual extern void Highlight([System.Runtime.InteropServices.In()] bool HighlightFlag) ;
        
        /// <summary>
        /// The result is marshaled as IDispatch and typed object, so the caller must cast it to a
        /// specific entity interface. That cast makes the runtime query the COM object for the
        /// interface and throws InvalidCastException if the object does not support it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        public virtual extern object Copy() ;
        
        /// <summary>
        /// FromPoint and ToPoint are each converted to a VARIANT before the call. Nothing is
        /// written back, since both are In parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        public virtual extern void Move(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint) ;
        
        /// <summary>
        /// BasePoint travels as a VARIANT while RotationAngle stays a raw double. The wrapper
        /// applies no conversion, so the angle reaches the server exactly as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        public virtual extern void Rotate(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, 
                        [System.Runtime.InteropServices.In()] double RotationAngle) ;
        
        /// <summary>
        /// Point1 and Point2 are both typed object, so passing them in the wrong order compiles
        /// without complaint. Only the server can reject the call, and it does so through an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        public virtual extern void Rotate3D(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, 
                        [System.Runtime.InteropServices.In()] double RotationAngle) ;
        
        /// <summary>
        /// Returns an IDispatch-marshaled object like Copy, so the result needs the same interface
        /// cast before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        public virtual extern object Mirror(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2) ;
        
        /// <summary>
        /// Takes three VARIANT points and returns IDispatch. The third parameter is named point3 in
        /// lower case, and because C# named arguments are case-sensitive, callers must spell it
        /// that way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        public virtual extern object Mirror3D(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3) ;
        
        /// <summary>
        /// ScaleFactor is passed as a raw double with no range check in the wrapper. Zero, negative
        /// or non-finite values therefore reach the server unchanged, and any rejection comes back
        /// as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        public virtual extern void ScaleEntity(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, 
                        [System.Runtime.InteropServices.In()] double ScaleFactor) ;
        
        /// <summary>
        /// The whole matrix travels as a single input VARIANT, so its element type and dimensions
        /// must be ones the server accepts. A managed array passed here is wrapped by the marshaler
        /// as a SAFEARRAY inside that VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        public virtual extern void TransformBy(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix) ;
        
        /// <summary>
        /// This is a parameterless void call that returns no status, so a thrown exception is the
        /// only failure signal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        public virtual extern void Update() ;
        
        /// <summary>
        /// Both corners come back through out VARIANT parameters that the marshaler converts to
        /// managed objects after the call. If the call throws, the caller never sees usable values
        /// for them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        public virtual extern void GetBoundingBox(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint) ;
        
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so any COM object exposing IDispatch can be
        /// passed. The option enum goes across as its underlying integer value, and the result
        /// returns as a VARIANT that the caller unboxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        public virtual extern object IntersectWith(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, 
                        [System.Runtime.InteropServices.In()] AcExtendOption option) ;
    }
}
