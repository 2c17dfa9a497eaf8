/*
 * Exposes the text styles collection as a ComImport class. Item gives indexed access, Add takes a
 * name and returns an AcadTextStyle, and GetEnumerator lets foreach walk the entries. The runtime
 * forwards every extern member to the COM object through its DispId.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// DefaultMember Item together with DispId 0 on Item makes it the default member, so late-bound
	/// and reflection callers can reach it without naming it.
	/// </summary>
	[ComSourceInterfaces(typeof(IAcadObjectEvents))]
	[Guid("A4D5923F-F4D6-11D1-A2C8-080009DC639A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[DefaultMember("Item")]
	public class AcadTextStylesClass : IAcadTextStyles, AcadTextStyles, IAcadObjectEvents_Event, IEnumerable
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

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1033)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		[DispId(1141)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Erase();

		/// <summary>
		/// Index is a VARIANT, so callers can pass any boxed value the COM side accepts, and the
		/// result is typed as AcadTextStyle.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern AcadTextStyle Item([MarshalAs(UnmanagedType.Struct)][In] object Index);

		/// <summary>
		/// DispId -4 marks the COM new-enum member, and the custom marshaler turns the returned COM
		/// enumerator into a .NET IEnumerator. TypeLibFunc 65 combines the restricted and hidden
		/// flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(65)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern AcadTextStyle Add([MarshalAs(UnmanagedType.BStr)][In] string Name);
	}
}
