/*
 * Maps the text style COM type onto a ComImport class whose extern members the runtime forwards to
 * the COM object by DispId. GetFont and SetFont mirror each other and exchange the same five font
 * values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[Guid("2928D48D-CA93-11D1-B60F-0060B087E235")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IAcadObjectEvents))]
	[ComImport]
	public class AcadTextStyleClass : IAcadTextStyle, AcadTextStyle, IAcadObjectEvents_Event
	{
		[DispId(1026)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr)][In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[DispId(1027)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct)][In] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1028)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		/// <summary>
		/// Hidden from type-library browsers by TypeLibFunc 64 (FHidden), but still callable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1141)]
		[TypeLibFunc(64)]
		public virtual extern void Erase();

		/// <summary>
		/// Returns nothing directly: the typeface arrives as a BSTR and the two flags and two
		/// integers as out parameters, so the caller must supply all five as out arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		public virtual extern void GetFont([MarshalAs(UnmanagedType.BStr)] out string TypeFace, out bool Bold, out bool Italic, out int Charset, out int PitchAndFamily);

		/// <summary>
		/// Takes the same five values in the same order that GetFont produces, so a read-then-write
		/// round trip can pass them straight back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		public virtual extern void SetFont([In] [MarshalAs(UnmanagedType.BStr)] string TypeFace, [In] bool Bold, [In] bool Italic, [In] int Charset, [In] int PitchAndFamily);
	}
}
