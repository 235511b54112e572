/*
 * Wraps a creatable COM collection of LegendSymbol items. An entry can be built by Add from a
 * color, a description, an E_Symbol value and an optional key. An existing LegendSymbol can
 * instead be passed to AddSymbol. Remove and RemoveAll take entries out, and GetEnumerator lets
 * foreach walk the collection.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaVel
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1EA4DCF0-3149-455E-8BD7-485572EB3B82")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class LegendSymbolCollectionClass : _LegendSymbolCollection, LegendSymbolCollection, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Color is an OLE_COLOR carried as a uint. sKey is optional and passed both ways, so the
        /// callee can write a key back into the caller's variable.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LegendSymbol Add([In, ComAliasName("stdole.OLE_COLOR")] uint Color, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In] E_Symbol Symbol, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// vntIndexKey is marshaled as a VARIANT, so any boxed value fits the signature; the COM
        /// side decides which values it accepts.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([Out, In, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// DispId -4 is the standard COM new-enum ID. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach run over this collection.
        /// The member is hidden from type-library browsers.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030005)]
        public virtual extern void AddSymbol([Out, In, MarshalAs(UnmanagedType.Interface)] ref LegendSymbol Symbol);
    }
}
