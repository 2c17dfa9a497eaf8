namespace AutoCAD
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass wrapper: the runtime creates and forwards every call to the COM object, so the
    /// extern members have no managed bodies. ClassInterface 0 means no class interface is
    /// generated; callers go through the implemented interfaces. The ComSourceInterfaces string is
    /// a null-separated list and must keep its double null terminator.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("2928D49B-CA93-11D1-B60F-0060B087E235"), ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    public class Acad3DSolidClass : IAcad3DSolid, Acad3DSolid, IAcadObjectEvents_Event
    {
        /// <summary>
        /// Each DispId must match the member's dispatch ID in the type library; the same IDs are
        /// repeated on every entity class, so changing one here breaks late-bound calls on that
        /// entity only.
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
        /// TypeLibFunc 64 flags the member as hidden in the type library; it remains callable but
        /// is not shown to browsers.
        /// </summary>
        [DispId(0x475), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 64)]
        public virtual extern void Erase();
        /// <summary>
        /// Returned VARIANT holds the array of new objects; NumberOfObjects counts the original as
        /// one of them.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Row, column and level counts multiply: 2 rows by 3 columns by 1 level yields 6 objects
        /// including the original.
        /// </summary>
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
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
        /// <summary>
        /// Both points come back as VARIANT arrays of coordinates in world space.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// Combines SolidObject into this solid with the given operation. Both sides are solids, so
        /// the argument is marshalled as an interface pointer, not IDispatch.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Boolean([In] AcBooleanType Operation, [In, MarshalAs(UnmanagedType.Interface)] Acad3DSolid SolidObject);
        /// <summary>
        /// Returns an interface pointer; with CreateInterferenceSolid false there may be no solid
        /// to return, so callers should check for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Acad3DSolid CheckInterference([In, MarshalAs(UnmanagedType.Interface)] Acad3DSolid Object, [In] bool CreateInterferenceSolid);
        /// <summary>
        /// The three points define the cutting plane and are passed as VARIANTs, typically arrays
        /// of three doubles each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadRegion SectionSolid([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// Negative chooses which side of the plane is kept by the returned solid; the same
        /// three-point plane rule as SectionSolid applies.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Acad3DSolid SliceSolid([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3, [In] bool Negative);
    }

    [ClassInterface((short) 0), ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0"), Guid("2928D49D-CA93-11D1-B60F-0060B087E235"), ComImport]
    public class AcadArcClass : IAcadArc, AcadArc, IAcadObjectEvents_Event
    {
        [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(0x407), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        [DispId(0x475), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 64)]
        public virtual extern void Erase();
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// Returns a VARIANT array of the new objects; the sign of Distance selects the side of the
        /// arc.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Offset([In] double Distance);
    }

    /// <summary>
    /// Application coclass; TypeLibType 11 marks it as creatable and exposed from the type library.
    /// Events arrive through _DAcadApplicationEvents_Event, so handlers attached there keep the COM
    /// connection alive until they are removed.
    /// </summary>
    [Guid("8E75D911-3D21-11D2-85C4-080009A0C626"), TypeLibType((short) 11), ComSourceInterfaces("AutoCAD._DAcadApplicationEvents\0\0"), ComImport, ClassInterface((short) 0)]
    public class AcadApplicationClass : IAcadApplication, AcadApplication, _DAcadApplicationEvents_Event
    {
        /// <summary>
        /// Returns a VARIANT array of names, usable as arguments to UnloadArx.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListArx();
        /// <summary>
        /// The name is passed as a BSTR; the application resolves and loads it, and any failure
        /// surfaces as a COM exception.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadArx([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// ProgID selects the COM class to create inside the application's process.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetInterfaceObject([In, MarshalAs(UnmanagedType.BStr)] string ProgID);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnloadArx([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern void Update();
        /// <summary>
        /// Ends the application process; any wrapper still held afterwards refers to a dead COM
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void Quit();
        /// <summary>
        /// Hidden zoom entry point. vParams is passed by reference as a VARIANT, so the callee may
        /// replace its contents and the caller sees the new value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a), TypeLibFunc((short) 64)]
        public virtual extern void Zoom([In] int Type, [In, MarshalAs(UnmanagedType.Struct)] ref object vParams);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadDVB([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnloadDVB([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Expression is evaluated by the application; no result comes back through this call.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Eval([In, MarshalAs(UnmanagedType.BStr)] string Expression);
        /// <summary>
        /// MacroPath names the macro to run; it must already be loaded or be loadable from that
        /// path.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunMacro([In, MarshalAs(UnmanagedType.BStr)] string MacroPath);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomExtents();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern void ZoomAll();
        /// <summary>
        /// Center is a VARIANT point; Magnify is the height of the new view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern void ZoomCenter([In, MarshalAs(UnmanagedType.Struct)] object Center, [In] double Magnify);
        /// <summary>
        /// ScaleType decides whether scale is absolute or relative to the current view or to paper
        /// space units.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomScaled([In] double scale, [In] AcZoomScaleType ScaleType);
        /// <summary>
        /// The two corners bound the view; LowerLeft must hold the smaller coordinates.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomWindow([In, MarshalAs(UnmanagedType.Struct)] object LowerLeft, [In, MarshalAs(UnmanagedType.Struct)] object UpperRight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern void ZoomPickWindow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadState GetAcadState();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        public virtual extern void ZoomPrevious();
        [DispId(4)]
        public virtual extern AcadDocument ActiveDocument { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [DispId(11)]
        public virtual extern string Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [DispId(13)]
        public virtual extern AcadPreferences Preferences { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [DispId(21)]
        public virtual extern AcadApplication Application { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [DispId(22)]
        public virtual extern AcadDocuments Documents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Events of _DAcadApplicationEvents; adding a handler connects to the application's event source.
        /// </summary>
        public virtual extern event _DAcadApplicationEvents_EndOpenEventHandler EndOpen;
        public virtual extern event _DAcadApplicationEvents_BeginSaveEventHandler BeginSave;
        public virtual extern event _DAcadApplicationEvents_EndSaveEventHandler EndSave;
    }
}
