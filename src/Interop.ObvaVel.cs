/*
 * Exposes three COM classes, a curve, a curve collection and a graph control, as managed types
 * whose extern members forward each call to the underlying COM object, which matches the call by
 * its DispId. Curves are built through CurveCollectionClass.Add or AddCurveStyle, or by handing X
 * and Y arrays to GraphCtlClass.InitCurve, whose CurveHandle is passed by reference so the callee
 * can write it back. ActivateCurve, DeactivateCurve and CurrentPoint take a short handle of the
 * same type. Drawing and printing receive a TALTAREN_General40.DrawingClass by reference, and
 * events raised by the control reach managed handlers through the source interface named on
 * GraphCtlClass.
 */
namespace ObvaVel
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;


    /// <summary>
    /// ComImport means creating an instance goes through COM using this Guid as the class id, and
    /// FCanCreate marks the class as creatable. ClassInterfaceType.None adds no extra class
    /// interface, so callers reach members only through the listed interfaces.
    /// </summary>
    [ComImport, Guid("02844E2D-C2AB-417B-B63F-3CF2DC2D1193"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CurveClassClass : _CurveClass, CurveClass, _IGraphObject
    {
        /// <summary>
        /// InternalCall extern members have no managed body; the runtime supplies the call and
        /// dispatches it to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        public virtual extern float GetDistance([In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC, [In] float parmX, [In] float parmY);
        /// <summary>
        /// Every ref parameter here is [In, Out], so callers must pass assignable variables, and
        /// the callee may overwrite them. ShowHidden is the only argument that can be omitted, and
        /// it defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002B)]
        public virtual extern void Draw2([In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass PD, [In, Out] ref short parmDirection, [In, Out] ref int parmColor, [In, Out] ref short StartPt, [In, Out] ref short EndPt, [In] bool ShowHidden = false);
        /// <summary>
        /// SpecialName with a property DispId makes this a property-let accessor. The argument is
        /// marshaled as a VARIANT, so whatever is boxed in the object crosses as that variant;
        /// let_X below mirrors it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803000D)]
        public virtual extern void let_Y([In, MarshalAs(UnmanagedType.Struct)] object p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803000C)]
        public virtual extern void let_X([In, MarshalAs(UnmanagedType.Struct)] object p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002C)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CurveClass Copy();
        /// <summary>
        /// CompareData is optional and passed by reference, so a caller may omit it or supply a
        /// variable that the callee can change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002D)]
        public virtual extern bool IsEqual([In, Out, MarshalAs(UnmanagedType.Interface)] ref CurveClass crv, [In, Out, Optional] ref bool CompareData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002E)]
        public virtual extern void LoadCurvePoints([In] short Key, [In, MarshalAs(UnmanagedType.Interface)] DAO.Database db);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002F)]
        public virtual extern void SaveCurvePoints([In, MarshalAs(UnmanagedType.BStr)] string File, [In] int Key);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030030)]
        public virtual extern void LoadCurveData([In, MarshalAs(UnmanagedType.BStr)] string GraphType, [In, MarshalAs(UnmanagedType.Interface)] DAO.Recordset rs, [In, MarshalAs(UnmanagedType.Interface)] DAO.Database db);
        /// <summary>
        /// Both strings are passed by reference, so the values the caller holds after the call may
        /// differ from those passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030031)]
        public virtual extern void SaveCurveData([In, Out, MarshalAs(UnmanagedType.BStr)] ref string File, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string GraphType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030032)]
        public virtual extern void ShowProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030033)]
        public virtual extern void ShowPropertiesWithoutVisibleProp();
        /// <summary>
        /// These explicit _IGraphObject members are what calls through that interface reach. They
        /// are separate from the public virtual GetDistance and ShowProperties above, which serve
        /// calls made on the class itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern float _IGraphObject.GetDistance([In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC, [In] float parmX, [In] float parmY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IGraphObject.ShowProperties();
    }

    /// <summary>
    /// Creatable through COM by this Guid. Implementing IEnumerable lets foreach walk the
    /// collection through GetEnumerator.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9191A078-7FC7-4157-A59E-FEB1EF57EADD"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CurveCollectionClass : _CurveCollection, CurveCollection, IEnumerable
    {
        /// <summary>
        /// Color is an unsigned OLE_COLOR value, and X and Y cross as VARIANTs. sKey is optional
        /// and passed by reference, so the callee can write a key back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CurveClass Add([In, MarshalAs(UnmanagedType.BStr)] string CurveText, [In] int NumPts, [In, MarshalAs(UnmanagedType.Struct)] object X, [In, MarshalAs(UnmanagedType.Struct)] object Y, [In, ComAliasName("stdole.OLE_COLOR")] uint Color, [In] E_LineStyle LineStyle, [In] short LineWidth, [In] double XUnitsMultiplier, [In] double XUnitsOffset, [In] double YUnitsMultiplier, [In] double YUnitsOffset, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// Takes a style description rather than point data: line style, width, an E_Symbol for the
        /// points and a SymbolIncrement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CurveClass AddCurveStyle([In] short CurveType, [In, MarshalAs(UnmanagedType.BStr)] string CurveText, [In, ComAliasName("stdole.OLE_COLOR")] uint Color, [In] E_LineStyle LineStyle, [In] short LineWidth, [In] E_Symbol PtSymbol, [In] short SymbolIncrement, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        public virtual extern void AddCurve([In, MarshalAs(UnmanagedType.Interface)] CurveClass Curve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CurveCollection Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void Draw([In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC, [In] short YAxisDirection, [In] bool ShowHidden = false, [In] bool HighlightSelected = false);
        /// <summary>
        /// The index or key crosses as a VARIANT by reference, so any boxed value is passed and how
        /// it is matched is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator, and FHidden keeps the member out
        /// of type browsers. The custom marshaler wraps the returned COM enumerator as an
        /// IEnumerator, which is what lets foreach work on this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern void RemoveAll();
    }

    /// <summary>
    /// FControl marks this as an ActiveX control. ComSourceInterfaces names __GraphCtl as its event
    /// source, so adding a handler to an event below subscribes through that interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("61BD18BD-1B59-4F58-B766-54165C767C7F"), ComSourceInterfaces("ObvaVel.__GraphCtl\0\0"), TypeLibType(TypeLibTypeFlags.FControl)]
    public class GraphCtlClass : _GraphCtl, GraphCtl, __GraphCtl_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030027)]
        public virtual extern void SetCurrentPoint([In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030028)]
        public virtual extern void SetDataScale([In] bool AutoScale);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030029)]
        public virtual extern void ShowDragLines([In] bool Visible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002A)]
        public virtual extern void HideHandles();
        /// <summary>
        /// get_RangeLines and set_RangeLines share DispId 0x68030013, making them the getter and
        /// setter of one indexed property. idx selects the entry and is passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030013)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_RangeLines([In, Out] ref short idx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030013)]
        public virtual extern void set_RangeLines([In, Out] ref short idx, [In, MarshalAs(UnmanagedType.Struct)] object p1);
        /// <summary>
        /// Indexed getter returning a Symbol interface for the short index i, which is passed by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Symbol get_Symbol([In, Out] ref short i);
        /// <summary>
        /// E_Axis chooses the primary axis, including XY_Scatter, and the two doubles set the
        /// initial unit multipliers for X and Y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002D)]
        public virtual extern void InitializeGraph([In] E_Axis PrimaryAxis, [In] double XUnitMultiplier, [In] double YUnitMultiplier);
        /// <summary>
        /// Draws the graph into the given DrawingClass within the Left, Top, Width and Height box.
        /// LeaveGraphScale defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030030)]
        public virtual extern void PrintGraph([In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass pDraw, [In] float Left, [In] float Top, [In] float Width, [In] float Height, [In] bool LeaveGraphScale = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030033)]
        public virtual extern void ActivateCurve([In] short CurveHandle);
        /// <summary>
        /// Xoutput and Youtput are the results, written back through the ref floats. DataType
        /// selects the axis by E_Axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030034)]
        public virtual extern void CurrentPoint([In] short parmCurveHandle, [In] E_Axis DataType, [In, Out] ref float Xoutput, [In, Out] ref float Youtput);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030035)]
        public virtual extern void SetOverideScale([In] float rNewXAxisMin, [In] float rNewXAxisMax, [In] float rNewYAxisMin, [In] float rNewYAxisMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030038)]
        public virtual extern void DeactivateCurve([In] short CurveHandle);
        /// <summary>
        /// X and Y come as arrays by reference, and parmUBound is a short, so the point count
        /// reported is limited to the short range. The handle is returned through CurveHandle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030039)]
        public virtual extern void InitCurve([In, Out] ref Array parmX, [In, Out] ref Array parmY, [In, Out] ref short parmUBound, [In, ComAliasName("stdole.OLE_COLOR")] uint parmColor, [In] short parmStyle, [In, Out] ref short CurveHandle, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        /// <summary>
        /// Extends InitCurve with unit multipliers and offsets for each axis and a redraw colour
        /// with a start and end point. Every value except Description is passed by reference, so
        /// the caller's variables may change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003A)]
        public virtual extern void InitCurveAdv([In, Out] ref Array parmX, [In, Out] ref Array parmY, [In, Out] ref short parmUBound, [In, Out, ComAliasName("stdole.OLE_COLOR")] ref uint parmColor, [In, Out] ref short parmStyle, [In, Out] ref float parmXMultiplier, [In, Out] ref float parmXOffset, [In, Out] ref float parmYMultiplier, [In, Out] ref float parmYOffset, [In, Out, ComAliasName("stdole.OLE_COLOR")] ref uint parmRedrawColor, [In, Out] ref short parmRedrawStartPt, [In, Out] ref short parmRedrawEndPt, [In, Out] ref short CurveHandle, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003B)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003C)]
        public virtual extern void SetDisplayLimits([In] float parmMinX, [In] float parmMaxX, [In] float parmMinY, [In] float parmMaxY);
        /// <summary>
        /// SetXUnits and SetYUnits take a multiplier and an offset separately for each axis,
        /// matching the multiplier and offset pairs given to CurveCollectionClass.Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003D)]
        public virtual extern void SetXUnits([In] double rNewMultiplier, [In] double rNewOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003E)]
        public virtual extern void SetYUnits([In] double rNewMultiplier, [In] double rNewOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003F)]
        public virtual extern void ZoomIn();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030040)]
        public virtual extern void ZoomOut();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003004C)]
        public virtual extern void SelectObject([In] float X, [In] float Y);
        /// <summary>
        /// Width may be omitted and then defaults to 0, and justify is optional too. Every argument
        /// is by reference, so passed variables can be updated. The float result comes from the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030058)]
        public virtual extern float MoveControlTo_X([In, Out] ref float X, [In, Out, Optional, DefaultParameterValue(0f)] ref float Width, [In, Out, Optional] ref short justify);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030059)]
        public virtual extern float MoveControlTo_Y([In, Out] ref float Y, [In, Out, Optional, DefaultParameterValue(0f)] ref float Height, [In, Out, Optional] ref short justify);
        /// <summary>
        /// Converts the length in wide from mode_from to mode_to, returning the converted float.
        /// ScaleY does the same for heights.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003005B)]
        public virtual extern float ScaleX([In, Out] ref float wide, [In, Out] ref short mode_from, [In, Out] ref short mode_to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003005C)]
        public virtual extern float ScaleY([In, Out] ref float high, [In, Out] ref short mode_from, [In, Out] ref short mode_to);
        /// <summary>
        /// Places a symbol of type SType at X, Y in the given colour. size is optional and, like
        /// the rest, passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003005D)]
        public virtual extern void AddSymbol([In, Out] ref short SType, [In, Out] ref float X, [In, Out] ref float Y, [In, Out] ref int Color, [In, Out, Optional] ref float size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003005F)]
        public virtual extern void ShowHandles();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030060)]
        public virtual extern void HandlePos([In] short HdlIdx, [In] float X, [In] float Y);
        /// <summary>
        /// The axis labels and unit strings all travel by reference as BSTRs, so the control can
        /// write back to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030061)]
        public virtual extern void SetScale([In, Out, MarshalAs(UnmanagedType.BStr)] ref string XLabel, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string YLabel, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string XUnit, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string YUnit);
        /// <summary>
        /// Each event is wired through the __GraphCtl source interface. Adding or removing a
        /// handler subscribes or unsubscribes with the COM object rather than storing a managed
        /// delegate list.
        /// </summary>
        public virtual extern event __GraphCtl_RightClickEventHandler RightClick;
        public virtual extern event __GraphCtl_CurrentPointChangedEventHandler CurrentPointChanged;
        public virtual extern event __GraphCtl_ScaleRefreshEventHandler ScaleRefresh;
        public virtual extern event __GraphCtl_MouseMoveEventHandler MouseMove;
        public virtual extern event __GraphCtl_AfterRefreshEventHandler AfterRefresh;
        public virtual extern event __GraphCtl_BeforeDrawCurvesEventHandler BeforeDrawCurves;
        public virtual extern event __GraphCtl_MouseDownEventHandler MouseDown;
        public virtual extern event __GraphCtl_MouseUpEventHandler MouseUp;
        public virtual extern event __GraphCtl_ObjectSelectionChangedEventHandler ObjectSelectionChanged;
        public virtual extern event __GraphCtl_DblClickEventHandler DblClick;
        public virtual extern event __GraphCtl_KeyDownEventEventHandler KeyDownEvent;
        public virtual extern event __GraphCtl_CurveNameTipChangedEventHandler CurveNameTipChanged;
    }
}
