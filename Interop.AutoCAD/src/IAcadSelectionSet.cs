/*
 * Declares a COM selection-set object to the runtime so that managed code can call it. Every
 * member has no managed body and carries the dispatch ID the COM object expects, so each call goes
 * straight to the COM side. Callers walk the set with foreach or read entries through Item. They
 * change its contents with the add, remove and clear members, and fill it through the select
 * members.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD
{
	/// <summary>
	/// Casting a COM object to this interface works only if the object answers a query for this
	/// GUID. DefaultMember makes Item the indexer that late-bound callers use by default.
	/// </summary>
	[Guid("A1617E92-FB21-11D1-A2C8-080009DC639A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Item")]
	[ComImport]
	public interface IAcadSelectionSet : IEnumerable
	{
		/// <summary>
		/// Index is sent as a VARIANT, so the COM object decides which key types it accepts. When
		/// it rejects a key, the failing HRESULT comes back as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AcadEntity Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the COM
        /// enumerator as an IEnumerator, which is what makes foreach work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Highlight([In] bool bFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Erase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
		void AddItems([In][MarshalAs(UnmanagedType.Struct)] object pSelSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void RemoveItems([In][MarshalAs(UnmanagedType.Struct)] object Objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void Clear();

		/// <summary>
		/// Callers may leave out the optional VARIANT arguments. The runtime then passes a
		/// missing-argument marker instead of null, so the COM side can tell which arguments were
		/// omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void Select([In] AcSelect Mode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Point1, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Point2, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void SelectAtPoint([In][MarshalAs(UnmanagedType.Struct)] object Point, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void SelectByPolygon([In] AcSelect Mode, [In][MarshalAs(UnmanagedType.Struct)] object PointsList, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void SelectOnScreen([In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void Delete();
	}
}
