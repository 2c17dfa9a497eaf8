/*
 * Declares the COM collection of named selection sets. Callers enumerate it, fetch a set through
 * Item and create one with Add, which takes the name as a BSTR. Both Item and Add return the set
 * marshaled as AcadSelectionSet.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	[Guid("A1617E90-FB21-11D1-A2C8-080009DC639A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Item")]
	[ComImport]
	public interface IAcadSelectionSets : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AcadSelectionSet Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// The new modifier replaces IEnumerable.GetEnumerator with the COM enumerator found at
        /// DispId -4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AcadSelectionSet Add([In][MarshalAs(UnmanagedType.BStr)] string Name);

	}
}
