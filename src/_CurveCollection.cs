/*
 * Declares the COM interface of a curve collection. Add and AddCurveStyle return a CurveClass,
 * AddCurve takes an existing one, Remove and RemoveAll take curves out, Copy returns a whole
 * CurveCollection, and Draw renders onto a DrawingClass surface. The interface derives from
 * IEnumerable, and its GetEnumerator redeclares the inherited member with new so that the COM
 * enumerator reaches foreach as a .NET IEnumerator. All members are forwarded through COM interop
 * with no managed body.
 */
namespace ObvaVel {
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// Carries the same hidden dual, nonextensible flags as the other graph interfaces, so member
    /// order must follow the type library's vtable. Deriving from IEnumerable is what lets C#
    /// foreach accept this type.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("639B3C25-7286-4194-BA75-E6E75ECF303E")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CurveCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// NumPts travels separately from the X and Y VARIANTs, so this signature does not derive
        /// the count from them. The unit multipliers and offsets are doubles, while _BarGraph's
        /// SetXUnits and SetYUnits take floats. sKey is an Optional ref BSTR, so the COM side may
        /// write a key back into the caller's string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CurveClass Add(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CurveText, 
                        [System.Runtime.InteropServices.InAttribute()] int NumPts, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object X, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Y, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color, 
                        [System.Runtime.InteropServices.InAttribute()] E_LineStyle LineStyle, 
                        [System.Runtime.InteropServices.InAttribute()] short LineWidth, 
                        [System.Runtime.InteropServices.InAttribute()] double XUnitsMultiplier, 
                        [System.Runtime.InteropServices.InAttribute()] double XUnitsOffset, 
                        [System.Runtime.InteropServices.InAttribute()] double YUnitsMultiplier, 
                        [System.Runtime.InteropServices.InAttribute()] double YUnitsOffset, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sKey);
        
        /// <summary>
        /// Takes no point data, only style. The enum parameters are marshalled as their underlying
        /// integers, and Color is an OLE_COLOR uint. As in Add, sKey is an Optional ref string that
        /// may come back changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CurveClass AddCurveStyle(
                        [System.Runtime.InteropServices.InAttribute()] short CurveType, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CurveText, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color, 
                        [System.Runtime.InteropServices.InAttribute()] E_LineStyle LineStyle, 
                        [System.Runtime.InteropServices.InAttribute()] short LineWidth, 
                        [System.Runtime.InteropServices.InAttribute()] E_Symbol PtSymbol, 
                        [System.Runtime.InteropServices.InAttribute()] short SymbolIncrement, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sKey);
        
        /// <summary>
        /// Takes an existing in-only CurveClass, for example one returned by CurveClass.Copy.
        /// Unlike Add and AddCurveStyle, it returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCurve(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CurveClass Curve);
        
        /// <summary>
        /// The result is a whole CurveCollection marshalled as an interface pointer, not a
        /// CurveClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CurveCollection Copy();
        
        /// <summary>
        /// YAxisDirection is an in-only short here, whereas CurveClass.Draw2 takes its direction by
        /// ref. The two trailing bools default to false, so callers may give just DC and
        /// YAxisDirection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC, 
                        [System.Runtime.InteropServices.InAttribute()] short YAxisDirection, 
                        [System.Runtime.InteropServices.InAttribute()] bool ShowHidden = false, 
                        [System.Runtime.InteropServices.InAttribute()] bool HighlightSelected = false);
        
        /// <summary>
        /// vntIndexKey is a by-ref VARIANT, so the caller must pass an object variable, which may
        /// hold any boxed value. The COM side may replace that value on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc FHidden hides the member. The
        /// custom marshaler wraps the COM IEnumVARIANT as a .NET IEnumerator so foreach works on
        /// the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Sits after the enumerator member in the vtable. Moving it, or moving GetEnumerator,
        /// would shift the slots that later calls use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
