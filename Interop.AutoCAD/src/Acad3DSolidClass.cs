/*
 * Binds managed code to a COM solid object. The class is ComImport and every method is extern with
 * InternalCall, so the runtime forwards each call to the COM object and converts arguments as the
 * MarshalAs attributes direct. The methods it shares with the other entity classes use dispatch
 * ids 0x406 to 0x512, and the solid-only methods use 8 to 11. Points, matrices and results of
 * varying shape travel as VARIANTs typed object, so callers must build them before the call and
 * unpack them afterwards.
 */
namespace AutoCAD
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated and callers
    /// reach the object through the interfaces it lists. The ComSourceInterfaces string lists event
    /// interfaces separated by null characters, and the doubled null ends the list.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("2928D49B-CA93-11D1-B60F-0060B087E235"), ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    public class Acad3DSolidClass : IAcad3DSolid, Acad3DSolid, IAcadObjectEvents_Event
    {
        /// <summary>
        /// Both outputs are VARIANTs assigned on return: the caller supplies only AppName and reads
        /// the type and value pair back.
        /// </summary>
        [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(0x407), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// TypeLibFunc 64 is TypeLibFuncFlags.FHidden, so Erase is hidden from type library
        /// browsers but can still be called.
        /// </summary>
        [DispId(0x475), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 64)]
        public virtual extern void Erase();
        /// <summary>
        /// The result comes back as a single VARIANT rather than a typed array, so the caller must
        /// cast the returned object before using it.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// By default, COM interop marshals the bool as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The copy is returned as a raw IDispatch typed object. Casting it to an interface makes
        /// the runtime query the COM object, and throws InvalidCastException if that interface is
        /// not supported.
        /// </summary>
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// AcExtendOption declares no named members, so the option has to be passed as a cast
        /// number such as (AcExtendOption)0, and the enum applies no range check.
        /// </summary>
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// AcBooleanType also has no names, so Operation is likewise passed as a cast number.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Boolean([In] AcBooleanType Operation, [In, MarshalAs(UnmanagedType.Interface)] Acad3DSolid SolidObject);
        /// <summary>
        /// The result is marshaled as the Acad3DSolid interface itself, so it arrives already typed
        /// and needs no cast, unlike Copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Acad3DSolid CheckInterference([In, MarshalAs(UnmanagedType.Interface)] Acad3DSolid Object, [In] bool CreateInterferenceSolid);
        /// <summary>
        /// Id 10 here does not clash with Offset at id 10 in AcadArcClass, because each dispatch
        /// interface has its own id space.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadRegion SectionSolid([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Acad3DSolid SliceSolid([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3, [In] bool Negative);
    }
}
