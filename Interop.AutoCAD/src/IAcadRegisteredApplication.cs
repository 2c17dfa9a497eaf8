/*
 * Declares the COM contract for a native registered-application object. Each member has no managed
 * body, so the runtime forwards every call to the COM object. The string argument is sent as a
 * BSTR, and object arguments and out values cross as VARIANTs.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace AutoCAD
{
	/// <summary>
	/// 4160 is 0x1000 | 0x40, the dispatchable and dual flags.
	/// </summary>
	[TypeLibType(4160)]
	[Guid("2928D48A-CA93-11D1-B60F-0060B087E235")]
	[ComImport]
	public interface IAcadRegisteredApplication : IAcadObject
	{
		[DispId(1026)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1027)]
		void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[DispId(1028)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1033)]
		AcadDictionary GetExtensionDictionary();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(1141)]
		void Erase();
	}
}
