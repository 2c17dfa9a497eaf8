/*
 * Wraps a line type COM object that exposes only the five object-level calls (xdata, delete,
 * erase, extension dictionary). It has no geometry methods, and its DispIds match AcadObjectClass.
 * Events still reach subscribers through IAcadObjectEvents_Event.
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

    [Guid("2928D488-CA93-11D1-B60F-0060B087E235"), ClassInterface(ClassInterfaceType.None), ComImport, ComSourceInterfaces(typeof(IAcadObjectEvents))]
    public class AcadLineTypeClass : IAcadLineType, AcadLineType, IAcadObjectEvents_Event
    {
        /// <summary>
        /// 0x40 = FHidden: Erase stays callable but is hidden from type browsers.
        /// </summary>
        [DispId(0x475), TypeLibFunc(0x40)]
        public virtual extern void Erase();
        [DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x404)]
        public virtual extern void Delete();
        [DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct), Out] out object XDataValue);
        [DispId(0x409)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
    }
}
