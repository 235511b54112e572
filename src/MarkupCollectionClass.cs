/*
 * Wraps a COM collection of GraphMarkupClass items, not marked creatable. AddText, AddLine and
 * AddShape build items from geometry and styling arguments. CreateNewText and CreateNewLine take
 * only geometry and a key, and AddMarkup inserts an existing item. Remove, RemoveAll and Copy
 * manage the set, GetEnumerator supports foreach, and Draw takes a DrawingClass with a Y-axis
 * direction and a ShowHidden flag. Every argument of the Add and Create methods is passed by
 * reference in both directions, so callers must pass variables, not literals, and may find them
 * changed on return.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TALTAREN_General40;
using stdole;

namespace ObvaVel
{
    [Guid("378F1297-91B7-4D3C-A7DF-AF48BFF6C75B")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class MarkupCollectionClass : _MarkupCollection, MarkupCollection, IEnumerable
    {
        /// <summary>
        /// Font is an stdole StdFont, and ForeColor and BackColor are OLE_COLOR values carried as
        /// uint. sKey is the only optional argument.
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GraphMarkupClass AddText([Out, In] ref float Left, [Out, In] ref float Top, [Out, In] ref float Width, [Out, In] ref float Height, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string Text, [In, Out] ref E_TextAlignment TextAllignment, [In, Out, MarshalAs(UnmanagedType.Interface)] ref StdFont Font, [Out, In, ComAliasName("stdole.OLE_COLOR")] ref uint ForeColor, [Out, In, ComAliasName("stdole.OLE_COLOR")] ref uint BackColor, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// Unlike AddText, this method takes only the box and an optional key. The first coordinate
        /// is named Left1 here, so a call using named arguments must use that spelling.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GraphMarkupClass CreateNewText([Out, In] ref float Left1, [Out, In] ref float Top, [Out, In] ref float Width, [Out, In] ref float Height, [Out, In, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// Takes four coordinates X1, Y1, X2 and Y2, then Shape, Color as a uint OLE_COLOR,
        /// LineWidth as a 16-bit short and LineStyle. Only sKey may be omitted.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GraphMarkupClass AddLine([Out, In] ref float X1, [Out, In] ref float Y1, [Out, In] ref float X2, [Out, In] ref float Y2, [Out, In] ref E_Shape Shape, [Out, In, ComAliasName("stdole.OLE_COLOR")] ref uint Color, [In, Out] ref short LineWidth, [In, Out] ref E_LineStyle LineStyle, [Out, In, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// Like AddLine, but without the shape, color, width or style arguments.
        /// </summary>
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern GraphMarkupClass CreateNewLine([Out, In] ref float X1, [Out, In] ref float Y1, [Out, In] ref float X2, [Out, In] ref float Y2, [Out, In, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern GraphMarkupClass AddShape([Out, In] ref float Left, [Out, In] ref float Top, [Out, In] ref float Width, [Out, In] ref float Height, [Out, In] ref E_Shape Shape, [Out, In, ComAliasName("stdole.OLE_COLOR")] ref uint Color, [Optional, MarshalAs(UnmanagedType.BStr), In, Out] ref string sKey);
        /// <summary>
        /// Returns a VARIANT rather than an interface, so the caller receives a plain object and
        /// must test or cast it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AddMarkup([Out, In, MarshalAs(UnmanagedType.Interface)] ref GraphMarkupClass Markup);
        /// <summary>
        /// Copy returns the MarkupCollection interface, not the MarkupCollectionClass type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MarkupCollection Copy();
        /// <summary>
        /// vntIndexKey is marshaled as a VARIANT, so any boxed value fits the signature; the COM
        /// side decides which values it accepts.
        /// </summary>
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([Out, In, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030009)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// DispId -4 is the COM new-enum ID, and the custom marshaler adapts the returned
        /// IEnumVARIANT to IEnumerator so foreach works. The member is hidden from type-library
        /// browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// YAxisDirection and ShowHidden are input only, unlike the arguments of the add methods,
        /// and ShowHidden defaults to false. DC is passed both ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000a)]
        public virtual extern void Draw([In, Out, MarshalAs(UnmanagedType.Interface)] ref DrawingClass DC, [In] short YAxisDirection, [In] bool ShowHidden = false);
    }
}
