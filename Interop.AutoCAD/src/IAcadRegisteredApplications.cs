/*
 * Exposes a native collection of registered applications as an enumerable COM interface. Callers
 * fetch entries through Item, walk them with foreach through the enumerator bridge, and add them
 * through Add. The first five members repeat the per-object calls that the single-application
 * interface also declares.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace AutoCAD
{
	[TypeLibType(4160)]
	[Guid("A4D59242-F4D6-11D1-A2C8-080009DC639A")]
	[DefaultMember("Item")]
	[ComImport]
	public interface IAcadRegisteredApplications : IAcadObject, IEnumerable
	{
		/// <summary>
		/// The runtime builds a ComImport interface's vtable only from its own declarations, in
		/// order, so these repeated members keep later slots such as Item and Add at their native
		/// positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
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
		[DispId(1141)]
		[TypeLibFunc(64)]
		void Erase();

		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AcadRegisteredApplication Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// DispId -4 is the standard new-enumerator ID, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so foreach works. The flag value 65 is 0x40 | 0x01, which
		/// marks the member hidden and restricted.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(65)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AcadRegisteredApplication Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
