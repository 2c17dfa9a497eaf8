/*
 * Declares the COM-imported dual interface for a dimension style object, derived from IAcadObject.
 * It exposes only object-level methods (extended data, extension dictionary, deletion) plus
 * CopyFrom, and each member is an InternalCall forwarded to the COM server.
 */
namespace AutoCAD
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("2928D482-CA93-11D1-B60F-0060B087E235"), TypeLibType(0x1040)]
    public interface IAcadDimStyle : IAcadObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct), Out] out object XDataType, [MarshalAs(UnmanagedType.Struct), Out] out object XDataValue);
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        void Delete();
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x475), TypeLibFunc(0x40)]
        void Erase();
        /// <summary>
        /// StyleSource is marshalled as IDispatch, so it is typed only as object and the server
        /// decides what it accepts. DispId 2 is the dispatch number that late-bound callers use.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyFrom([MarshalAs(UnmanagedType.IDispatch), In] object StyleSource);
    }
}
