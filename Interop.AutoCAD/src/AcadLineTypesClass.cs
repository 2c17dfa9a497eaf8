/*
 * Declares a COM-imported wrapper for a collection object. Every member is an extern stub with no
 * managed body, and the runtime forwards each call to the underlying COM object, passing strings
 * as BSTR and object parameters as VARIANT. Item is the default member, and GetEnumerator lets
 * callers index or iterate the collection without using the enumeration interface directly.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace AutoCAD
{
	[ComSourceInterfaces("AutoCAD.IAcadObjectEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("A4D5923D-F4D6-11D1-A2C8-080009DC639A"), ComImport]
	[DefaultMember("Item")]
	public class AcadLineTypesClass : IAcadLineTypes, AcadLineTypes, IAcadObjectEvents_Event, IEnumerable
	{
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)][Out] out object XDataType, [MarshalAs(UnmanagedType.Struct)][Out] out object XDataValue);
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);
		[DispId(1028)]
		public virtual extern void Delete();
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();
		[DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();
		/// <summary>
		/// Dispatch ID 0 is the COM default-value slot and matches the DefaultMember attribute on
		/// the class. Index is passed as a VARIANT, so the COM side interprets whatever type the
		/// caller supplies.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadLineType Item([In][MarshalAs(UnmanagedType.Struct)] object Index);
		/// <summary>
		/// Dispatch ID -4 is the standard new-enumerator slot. The custom marshaler wraps the
		/// returned IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection.
		/// </summary>
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadLineType Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(3)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
