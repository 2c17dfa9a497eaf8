/*
 * Wraps a menu group COM object with save, save-as and unload calls. The DispIds fall in the
 * 0x6002xxxx range, apart from the entity ids.
 */
namespace AutoCAD
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Collections;
    using System;

    [ClassInterface(ClassInterfaceType.None), Guid("61BA8C53-59F2-11D1-A2FB-080009A0C626"), ComImport]
    public class AcadMenuGroupClass : IAcadMenuGroup, AcadMenuGroup
    {
        // Methods
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] AcMenuFileType MenuFileType);
        /// <summary>
        /// MenuFileName crosses as a BSTR, and the file type enum goes by value.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string MenuFileName, [In] AcMenuFileType MenuFileType);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
    }
}
