/*
 * Wraps a base AutoCAD object with the object-level calls that each event-raising class here
 * repeats under the same ids. Those calls are xdata read and write, delete, erase and the
 * extension dictionary. Each call is forwarded by the runtime, and a failing HRESULT comes back as
 * an exception.
 */
namespace AutoCAD
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The event source is given as a null-terminated string. Subscriptions through
    /// IAcadObjectEvents_Event depend on it.
    /// </summary>
    [ComImport, ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0"), Guid("5B57EEA1-CA9A-11D1-B60F-0060B087E235"), ClassInterface(ClassInterfaceType.None)]
    public class AcadObjectClass : IAcadObject, AcadObject, IAcadObjectEvents_Event
    {
        // Methods
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// (short)0x40 is FHidden: Erase is callable but hidden from type browsers.
        /// </summary>
        [TypeLibFunc((short)0x40), DispId(0x475), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
    }
}
