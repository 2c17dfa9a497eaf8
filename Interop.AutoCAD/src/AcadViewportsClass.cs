/*
 * Gives managed code a COM collection of viewports, with every call forwarded by the runtime and
 * no managed state. Item looks one up, Add creates one by name, and enumeration goes through the
 * COM enumerator. The collection also carries the same five object members and event hookup as the
 * single viewport class.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD
{
    /// <summary>
    /// DefaultMember marks Item as the default member for languages that use it; C# callers still
    /// call Item explicitly.
    /// </summary>
    [ComImport]
    [Guid("A4D59247-F4D6-11D1-A2C8-080009DC639A")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    public class AcadViewportsClass : IAcadViewports, AcadViewports, IAcadObjectEvents_Event, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1141)]
        public virtual extern void Erase();

        /// <summary>
        /// DispId 0 is the standard default-value id. Index is a VARIANT, so any value convertible
        /// to one can be passed; which kinds are accepted is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadViewport Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the standard enumerator id. The custom marshaler named in the string wraps
        /// the COM enumerator as an IEnumerator so foreach works, and its assembly must be loadable
        /// at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The new viewport comes back as an interface pointer typed AcadViewport, and the name
        /// goes over as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadViewport Add([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void DeleteConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
