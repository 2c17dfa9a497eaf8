/*
 * Wraps a COM collection of AcadLayout objects in the same shape as the group collection. Extern
 * members are forwarded to IAcadLayouts: Item and Add for entries, Count, foreach through
 * GetEnumerator, and the shared extended-data, extension-dictionary and event members.
 */
namespace AutoCAD
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None equals the (short)0 used elsewhere. typeof(IAcadObjectEvents) names
    /// the same event interface as the null-terminated string form.
    /// </summary>
    [Guid("B2547D91-056E-11D2-B651-0060B087E235"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IAcadObjectEvents)), ComImport, DefaultMember("Item")]
    public class AcadLayoutsClass : IAcadLayouts, AcadLayouts, IAcadObjectEvents_Event, IEnumerable
    {
        /// <summary>
        /// 0x41 is 65: hidden (0x40) plus restricted (0x01), as on the other collections.
        /// </summary>
        [DispId(-4), TypeLibFunc(0x41)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// 0x402 is 1026, the same dispatch ID as GetXData on the group and hatch wrappers.
        /// </summary>
        [DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// 0x404 is 1028, matching Delete on the other wrappers.
        /// </summary>
        [DispId(0x404)]
        public virtual extern void Delete();
        /// <summary>
        /// 0x409 is 1033, matching GetExtensionDictionary elsewhere.
        /// </summary>
        [DispId(0x409)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// 0x403 is 1027, matching SetXData elsewhere.
        /// </summary>
        [DispId(0x403)]
        public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        /// <summary>
        /// 0x475 is 1141, and TypeLibFunc 0x40 hides it.
        /// </summary>
        [DispId(0x475), TypeLibFunc(0x40)]
        public virtual extern void Erase();
        /// <summary>
        /// Index is a VARIANT, as in AcadGroupsClass.Item, so it is passed unchecked.
        /// </summary>
        [DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadLayout Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(2)]
        public virtual extern AcadLayout Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(1)]
        public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
    }
}
