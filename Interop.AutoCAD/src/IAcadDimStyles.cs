/*
 * Declares the COM-imported collection interface for dimension styles, letting managed code look
 * up, add and enumerate them. Item is the default member, marked both by DefaultMember and by
 * DispId 0. The IEnumerable base lets foreach drive GetEnumerator, whose custom marshaler wraps
 * the server's COM enumerator as a managed IEnumerator.
 */
namespace AutoCAD
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, TypeLibType(0x1040), DefaultMember("Item"), Guid("A4D59238-F4D6-11D1-A2C8-080009DC639A")]
    public interface IAcadDimStyles : IAcadObject, IEnumerable
    {
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        void Delete();
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x475)]
        void Erase();
        /// <summary>
        /// Index travels as a VARIANT, so the caller may pass any value a VARIANT can hold and the
        /// server decides which it accepts. The result is a typed AcadDimStyle interface rather
        /// than a bare IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDimStyle Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id that COM collections expose, and TypeLibFunc
        /// 0x41 marks the method restricted and hidden.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(0x41)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Name is sent as a BSTR, and the created style is returned as a typed AcadDimStyle
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDimStyle Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
