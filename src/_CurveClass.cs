/*
 * Declares the COM interface of a curve object. Through it a caller gets a float from a point
 * against a DrawingClass surface, draws the curve, sets X and Y as VARIANTs, copies and compares
 * curves, and loads or saves points and data through DAO objects or file names. Every member is
 * forwarded through COM interop with no managed body. Copy and IsEqual both work in terms of
 * CurveClass, so a copy can be passed straight into a comparison.
 */
namespace ObvaVel {
    /// <summary>
    /// Same dual interface flags as the other graph interfaces, and the same rule that member
    /// order must follow the type library's vtable.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("E1453D32-4C60-4A9B-8557-4544292599B0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CurveClass {
        
        /// <summary>
        /// The DrawingClass reference is ref and may be replaced on return. The point is given as
        /// two in-only floats, and the float result is the only other output.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float GetDistance(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC, 
                        [System.Runtime.InteropServices.InAttribute()] float parmX, 
                        [System.Runtime.InteropServices.InAttribute()] float parmY);
        
        /// <summary>
        /// ShowHidden defaults to false in C#, so callers may leave it out. The other four value
        /// arguments are ref and must be variables. parmColor is a signed int, not the OLE_COLOR
        /// uint taken by CurveCollection.Add, so those colors need a cast. StartPt and EndPt are
        /// shorts, so values above 32767 cannot be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw2(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass PD, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short parmDirection, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int parmColor, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short StartPt, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short EndPt, 
                        [System.Runtime.InteropServices.InAttribute()] bool ShowHidden = false);
        
        /// <summary>
        /// Takes one VARIANT and returns nothing. This interface has no matching getter, so a value
        /// set here cannot be read back through it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void let_Y([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object p0);
        
        /// <summary>
        /// Declared after let_Y although its DispId is lower. Vtable calls use position, not
        /// DispId, so this order must stay as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void let_X([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object p0);
        
        /// <summary>
        /// The result is marshalled as an interface pointer typed CurveClass rather than
        /// _CurveClass. It can therefore go straight to IsEqual or to CurveCollection.AddCurve.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CurveClass Copy();
        
        /// <summary>
        /// crv is ref, so the caller's curve reference could be replaced by the call. CompareData
        /// is an Optional ref bool marshalled as VARIANT_BOOL, and the result comes back as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEqual(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref CurveClass crv, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref bool CompareData);
        
        /// <summary>
        /// Key is a short here, but SaveCurvePoints takes an int Key. Any key above 32767 that can
        /// be saved cannot be passed back to this load call without wrapping. Loading reads from a
        /// DAO.Database, while saving takes a file name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809390)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCurvePoints(
                        [System.Runtime.InteropServices.InAttribute()] short Key, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DAO.Database db);
        
        /// <summary>
        /// File is sent as a BSTR, and both arguments are in-only, so nothing is written back to
        /// the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveCurvePoints(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string File, 
                        [System.Runtime.InteropServices.InAttribute()] int Key);
        
        /// <summary>
        /// Needs three things: a GraphType string, a DAO.Recordset and a DAO.Database. All three
        /// are in-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809392)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCurveData(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GraphType, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DAO.Recordset rs, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DAO.Database db);
        
        /// <summary>
        /// Both strings are ref BSTRs with In and Out, so the COM object may rewrite File and
        /// GraphType. A caller that reuses those variables afterwards sees whatever came back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809393)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveCurveData(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string File, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string GraphType);
        
        /// <summary>
        /// No arguments and no result; this signature shows no way to learn what happened.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809394)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowProperties();
        
        /// <summary>
        /// Same signature as ShowProperties. At this level the two differ only in name and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809395)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertiesWithoutVisibleProp();
    }
}
