/*
 * Declares the dual COM collection interface for LegendSymbol items. Items are added either from a
 * color, description and E_Symbol or as a ready object, and removed by index or key. Because it
 * extends IEnumerable, foreach can walk the collection.
 */
namespace ObvaVel
{
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("AEFFE397-9A5D-4F98-A03B-B6F94D39103D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _LegendSymbolCollection : IEnumerable
	{
		[DispId(1610809345)]
		void RemoveAll();
		/// <summary>
		/// sKey is optional and passed by reference, and the method returns the new LegendSymbol.
		/// </summary>
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LegendSymbol Add([In, ComAliasName("stdole.OLE_COLOR")] uint Color, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In] E_Symbol Symbol, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
		/// <summary>
		/// vntIndexKey is a VARIANT, so it can carry either form of index or key.
		/// </summary>
		[DispId(1610809347)]
		void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the COM
		/// IEnumVARIANT as a .NET IEnumerator, and new hides IEnumerable.GetEnumerator so foreach
		/// uses this member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[DispId(1610809349)]
		void AddSymbol([In, Out, MarshalAs(UnmanagedType.Interface)] ref LegendSymbol Symbol);
	}
}
