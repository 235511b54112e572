/*
 * Wraps a creatable COM collection of ShadingClass items. Add builds an entry from two CurveClass
 * references, four 16-bit indexes, a color and an optional key. AddShading inserts an existing
 * ShadingClass. Remove and RemoveAll take entries out. Draw takes a DrawingClass with a Y-axis
 * direction and a ShowHidden flag, and GetEnumerator supports foreach.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TALTAREN_General40;

namespace ObvaVel
{
    [Guid("EAD266D5-68BE-447E-83EC-E87DDEC7A807")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class ShadingCollectionClass : _ShadingCollection, ShadingCollection, IEnumerable
    {
        /// <summary>
        /// Every argument is passed by reference both ways, so callers must pass variables. The
        /// four indexes are 16-bit shorts, so a value above 32767 cannot be passed. Color is a
        /// signed int here, not the uint OLE_COLOR used by the other collections.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ShadingClass Add([Out, In, MarshalAs(UnmanagedType.Interface)] ref CurveClass Curve1, [Out, In, MarshalAs(UnmanagedType.Interface)] ref CurveClass Curve2, [Out, In] ref short StartIndex1, [Out, In] ref short StartIndex2, [Out, In] ref short EndIndex1, [Out, In] ref short EndIndex2, [Out, In] ref int Color, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// Sh is passed by reference both ways, so the callee may replace the ShadingClass
        /// reference the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030002)]
        public virtual extern void AddShading([Out, In, MarshalAs(UnmanagedType.Interface)] ref ShadingClass Sh);
        /// <summary>
        /// vntIndexKey is marshaled as a VARIANT, so any boxed value fits the signature; the COM
        /// side decides which values it accepts.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([Out, In, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030004)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The declared return type is CurveCollection, so callers receive that interface from
        /// Copy.
        /// </summary>
        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CurveCollection Copy();
        /// <summary>
        /// DC is passed both ways, while YAxisDirection and ShowHidden are input only; ShowHidden
        /// defaults to false.
        /// </summary>
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, Out, MarshalAs(UnmanagedType.Interface)] ref DrawingClass DC, [In] short YAxisDirection, [In] bool ShowHidden = false);
        /// <summary>
        /// DispId -4 is the COM new-enum ID, and the custom marshaler adapts the returned
        /// IEnumVARIANT to IEnumerator for foreach. The member is hidden from type-library
        /// browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
