/*
 * Wraps a single COM hyperlink through two extern members, Delete and a read-only URL. Unlike the
 * drawing-object wrappers, it declares no event source.
 */
namespace AutoCAD
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("B2547D95-CA93-11D1-B60F-0060B087E235")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    public class AcadHyperlinkClass : IAcadHyperlink, AcadHyperlink
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Only a getter is declared, so assigning URL does not compile. The runtime supplies the
        /// getter body.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern string URL { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
    }
}
