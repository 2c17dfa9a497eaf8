/*
 * Exposes a native text-style collection as an enumerable COM interface, and the five shared
 * object calls come first. After them, Item looks up entries, GetEnumerator feeds foreach through
 * the enumerator marshaler, and Add takes a name and returns a text-style interface.
 */
namespace AutoCAD
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Reflection;

    [ComImport]
    [Guid("A4D5923E-F4D6-11D1-A2C8-080009DC639A")]
    [DefaultMember("Item")]
    [TypeLibType( ((short)4160))]  // dual
    public interface IAcadTextStyles : IAcadObject, IEnumerable
    {
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        [DispId(1141)]
        [TypeLibFunc(((short)0x40))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// DispId 0 together with DefaultMember makes Item the default member for late-bound
        /// callers, and the Index VARIANT lets one call accept any variant type.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadTextStyle Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, so calls through this interface type
        /// reach this COM slot with its marshaler. Flag 0x41 marks the member restricted and
        /// hidden.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)0x0041 ))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadTextStyle Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
