/*
 * Declares the COM bar-graph object's interface so .NET code can call it through COM interop.
 * Every member is marked InternalCall and has no managed body, so each call goes to the COM object
 * behind the reference. Scale, display limits, unit conversion, font size and bar settings each
 * have their own call, and PrintGraph draws onto a TALTAREN_General40.DrawingClass surface. Many
 * parameters are passed by reference with both In and Out, so the COM object can overwrite the
 * caller's variables, even ones that look like plain inputs. A failing HRESULT from any member is
 * raised as a managed exception.
 */
namespace ObvaVel {
    /// <summary>
    /// The TypeLibType flags mark this interface as hidden, dual, dispatchable and nonextensible,
    /// so calls can go through either the vtable or IDispatch. Method order here must match the
    /// type library's vtable layout, because a reordered member would call the wrong slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("9524CB8A-DC10-43DA-829C-2A120B53D406")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _BarGraph {
        
        /// <summary>
        /// pDraw is a ref interface pointer, so the COM side may replace the caller's DrawingClass
        /// reference when the call returns. The four floats are in-only values, and this signature
        /// does not fix their units.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintGraph(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass pDraw, 
                        [System.Runtime.InteropServices.InAttribute()] float Left, 
                        [System.Runtime.InteropServices.InAttribute()] float Top, 
                        [System.Runtime.InteropServices.InAttribute()] float Width, 
                        [System.Runtime.InteropServices.InAttribute()] float Height);
        
        /// <summary>
        /// Each bound is marshalled as a VARIANT (UnmanagedType.Struct on object), so the caller
        /// can pass any boxed value the COM side accepts. A managed null goes across as an empty
        /// VARIANT, which SetDisplayLimits' float parameters cannot express.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOverideScale(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object rNewXAxisMin, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object rNewXAxisMax, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object rNewYAxisMin, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object rNewYAxisMax);
        
        /// <summary>
        /// Takes nothing and returns nothing, so nothing in the call itself shows that it
        /// succeeded; a failure is seen only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Unlike SetOverideScale, these limits are fixed single-precision floats, so no VARIANT
        /// conversion happens. Each pair is given minimum first, then maximum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayLimits(
                        [System.Runtime.InteropServices.InAttribute()] float parmMinX, 
                        [System.Runtime.InteropServices.InAttribute()] float parmMaxX, 
                        [System.Runtime.InteropServices.InAttribute()] float parmMinY, 
                        [System.Runtime.InteropServices.InAttribute()] float parmMaxY);
        
        /// <summary>
        /// The size is a 16-bit signed short, so only values from -32768 to 32767 can be passed; a
        /// larger int needs a cast that would wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOverideFontSize(
                        [System.Runtime.InteropServices.InAttribute()] short iNewSize);
        
        /// <summary>
        /// Both values are in-only floats. CurveCollection.Add takes its unit multipliers and
        /// offsets as doubles, so values moved from there to here are narrowed to float precision.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXUnits(
                        [System.Runtime.InteropServices.InAttribute()] float rNewMultiplier, 
                        [System.Runtime.InteropServices.InAttribute()] float rNewOffset);
        
        /// <summary>
        /// Same signature as SetXUnits but with its own DispId, so the two axes are set by separate
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetYUnits(
                        [System.Runtime.InteropServices.InAttribute()] float rNewMultiplier, 
                        [System.Runtime.InteropServices.InAttribute()] float rNewOffset);
        
        /// <summary>
        /// Takes no arguments, so the COM object alone decides how far this call zooms.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomOut();
        
        /// <summary>
        /// All three arguments are ref with In and Out, so the caller must pass variables, not
        /// literals or constants. After the call, wide, mode_from and mode_to may hold values
        /// written by the COM side, in addition to the float result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809390)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float ScaleX(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float wide, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short mode_from, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short mode_to);
        
        /// <summary>
        /// Same shape as ScaleX, with high in place of wide. The same caution applies: the caller's
        /// three variables can change on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float ScaleY(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float high, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short mode_from, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short mode_to);
        
        /// <summary>
        /// A single in-only float, the only bar setting here passed by value rather than by
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809392)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBarUnits(
                        [System.Runtime.InteropServices.InAttribute()] float vData);
        
        /// <summary>
        /// BarHandle is a 16-bit short, the same type InitBar passes by reference under the same
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809393)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ActivateBar(
                        [System.Runtime.InteropServices.InAttribute()] short BarHandle);
        
        /// <summary>
        /// The order is max then min, the reverse of the min-then-max pairs in SetDisplayLimits.
        /// Passing them in habitual min-max order sends each value to the wrong parameter. Both are
        /// ref, so either may be rewritten on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809394)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBarScale(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float max, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float min);
        
        /// <summary>
        /// All eight arguments are by reference. The three color parameters carry the
        /// stdole.OLE_COLOR alias and are 32-bit unsigned integers. The bool hide is marshalled as
        /// a COM VARIANT_BOOL. The last three are marked Optional in the type library. BarHandle is
        /// ref, so the value in the caller's variable after the call comes from the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809395)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitBar(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Value, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint parmColor, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint parmcolorout, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool hide, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short BarHandle, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref float Value2, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint parmcolor2, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint parmcolorout2);
        
        /// <summary>
        /// Unlike ActivateBar it takes no BarHandle, so the caller cannot name a bar in this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809396)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeactivateBar();
        
        /// <summary>
        /// Color here is a plain signed int, not the OLE_COLOR uint used by InitBar, so a color
        /// held as uint needs an explicit cast. SType, X, Y and Color are ref and may be rewritten,
        /// and size is marked Optional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809397)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddSymbol(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short SType, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Color, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref float size);
    }
}
