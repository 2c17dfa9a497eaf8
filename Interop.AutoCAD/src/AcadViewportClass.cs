/*
 * Gives managed code a COM viewport object; as with the view class, every member is forwarded by
 * the runtime to the COM object and there is no managed state. It shares the first five members
 * and their dispatch ids with the view class and adds event hookup through
 * IAcadObjectEvents_Event. Each spacing getter is paired with a setter of the same two doubles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0")]
    [Guid("2928D493-CA93-11D1-B60F-0060B087E235")]
    public class AcadViewportClass : IAcadViewport, AcadViewport, IAcadObjectEvents_Event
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
        /// The split kind crosses as the enum's integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void Split([In] AcViewportSplitType NumWins);

        /// <summary>
        /// Both spacings come back through out parameters in X, Y order, matching the argument
        /// order of SetGridSpacing; the snap pair follows the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void GetGridSpacing(out double XSpacing, out double YSpacing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void SetGridSpacing([In] double XSpacing, [In] double YSpacing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void GetSnapSpacing(out double XSpacing, out double YSpacing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void SetSnapSpacing([In] double XSpacing, [In] double YSpacing);

        /// <summary>
        /// View is passed as an interface pointer, so an AcadViewClass instance, which implements
        /// AcadView, can be handed straight in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void SetView([In, MarshalAs(UnmanagedType.Interface)] AcadView View);
    }
}
