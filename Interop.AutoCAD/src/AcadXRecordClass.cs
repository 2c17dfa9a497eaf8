/*
 * Wraps a COM XRecord object as a .NET class whose extern methods the runtime forwards to the COM
 * side by DispId. Besides the common object members, it reads and writes the record's own data
 * through GetXRecordData and SetXRecordData, each of which carries a type VARIANT and a value
 * VARIANT.
 */
namespace AutoCAD
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("AutoCAD.IAcadObjectEvents\x0\x0"), Guid("2928d4de-ca93-11d1-b60f-0060b087e235")]
    public class AcadXRecordClass : IAcadXRecord, AcadXRecord, IAcadObjectEvents_Event
    {
        // Methods
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// Flag 0x40 marks Erase hidden in the type library, so object browsers omit it, yet it
        /// stays callable like any other member.
        /// </summary>
        [DispId(0x475), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Erase();
        /// <summary>
        /// Both results come back as VARIANTs typed object and must be cast; SetXRecordData expects
        /// the same two-part shape when data is written back.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXRecordData([MarshalAs(UnmanagedType.Struct), Out] out object XRecordDataType, [MarshalAs(UnmanagedType.Struct), Out] out object XRecordDataValue);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXRecordData([MarshalAs(UnmanagedType.Struct), In] object XRecordDataType, [MarshalAs(UnmanagedType.Struct), In] object XRecordDataValue);
    }
}
