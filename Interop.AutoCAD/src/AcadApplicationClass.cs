/*
 * Binds managed code to the COM application object. Every member is extern, including the property
 * getters and the three events, so the runtime forwards each use to the server. The members
 * include loaders and unloaders that take a name string, a family of zoom commands, and getters
 * that return further COM objects such as the active document, the preferences and the document
 * collection.
 */
namespace AutoCAD
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface 0 means no class interface is generated, so the object is reached through
    /// IAcadApplication. TypeLibType carries the coclass flags from the type library.
    /// </summary>
    [Guid("8E75D911-3D21-11D2-85C4-080009A0C626"), TypeLibType((short) 11), ComSourceInterfaces("AutoCAD._DAcadApplicationEvents\0\0"), ComImport, ClassInterface((short) 0)]
    public class AcadApplicationClass : IAcadApplication, AcadApplication, _DAcadApplicationEvents_Event
    {
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListArx();
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadArx([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The ProgID is sent as a BSTR, and the result comes back as IDispatch typed object; cast
        /// it to the interface you expect.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetInterfaceObject([In, MarshalAs(UnmanagedType.BStr)] string ProgID);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnloadArx([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void Quit();
        /// <summary>
        /// vParams is passed by ref, so the server may replace the caller's VARIANT. Type is a
        /// plain int rather than an enum, and TypeLibFunc 64 hides the method from type library
        /// browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a), TypeLibFunc((short) 64)]
        public virtual extern void Zoom([In] int Type, [In, MarshalAs(UnmanagedType.Struct)] ref object vParams);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadDVB([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnloadDVB([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Eval([In, MarshalAs(UnmanagedType.BStr)] string Expression);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunMacro([In, MarshalAs(UnmanagedType.BStr)] string MacroPath);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomExtents();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern void ZoomAll();
        /// <summary>
        /// Center goes as a VARIANT and Magnify as a double, and neither is checked on the managed
        /// side before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern void ZoomCenter([In, MarshalAs(UnmanagedType.Struct)] object Center, [In] double Magnify);
        /// <summary>
        /// AcZoomScaleType declares no names, so ScaleType must be a cast number.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomScaled([In] double scale, [In] AcZoomScaleType ScaleType);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomWindow([In, MarshalAs(UnmanagedType.Struct)] object LowerLeft, [In, MarshalAs(UnmanagedType.Struct)] object UpperRight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern void ZoomPickWindow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadState GetAcadState();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        public virtual extern void ZoomPrevious();
        /// <summary>
        /// Only getters are declared, so these properties are read-only here. Each read is a new
        /// call into the server, with no value cached on the managed side.
        /// </summary>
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
        /// <summary>
        /// Each event has its own delegate type, so a handler must match that event's signature.
        /// </summary>
        public virtual extern event _DAcadApplicationEvents_BeginSaveEventHandler BeginSave;
        public virtual extern event _DAcadApplicationEvents_EndSaveEventHandler EndSave;
    }
}
