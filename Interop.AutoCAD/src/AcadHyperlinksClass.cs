/*
 * Wraps a COM collection of AcadHyperlink objects that has no events or extended data. Item reads
 * one entry by integer position, Add creates one, Count reports the size, and GetEnumerator
 * supports foreach. Every member is extern and is forwarded by the runtime to IAcadHyperlinks.
 */
namespace AutoCAD
{
    /// <summary>
    /// DefaultMember("Item") pairs with DispId 0 on Item. There is no ComSourceInterfaces
    /// attribute, so no events can be hooked.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    [System.Runtime.InteropServices.GuidAttribute("B2547D93-056E-11D2-B651-0060B087E235")]
    public class AcadHyperlinksClass : IAcadHyperlinks, AcadHyperlinks, System.Collections.IEnumerable
    {
        /// <summary>
        /// Index is an int here, unlike the VARIANT index on the group and layout collections, so
        /// only numeric positions can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AutoCAD.AcadHyperlink Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Same enumerator marshalling as the group collection: DispId -4 and flags 65, which is
        /// 0x40 (hidden) plus 0x01 (restricted).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)65)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Description and NamedLocation are optional VARIANTs. C# callers may omit them, and the
        /// compiler then passes Type.Missing, which reaches COM as a missing parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AutoCAD.AcadHyperlink Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Description, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NamedLocation);
        
        /// <summary>
        /// Read-only, with a runtime-supplied getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int Count { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
    }
}
