/*
 * Declares the managed view of a COM graph control's interface, so .NET code can read and set its
 * display options, hand it curve data, and drive its scaling, zooming, selection, handles and
 * printing. The interface is imported with no InterfaceType attribute, so the runtime treats it as
 * dual. Vtable calls go through slots in the order the members are declared here. Late-bound
 * IDispatch callers reach the same members through each DispId. Every accessor and method is an
 * InternalCall with no body, so each call is forwarded to the COM object and no managed code runs.
 * Data, Curves, Shadings, SelectedObject and the Symbol accessor return further COM interfaces
 * from the same object model.
 */
namespace ObvaVel
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden only hides the interface from type browsers. The Guid is the interface ID the
    /// runtime passes to QueryInterface when a COM object is cast to this type, so it must match
    /// the control's registered interface or the cast throws InvalidCastException. ComImport tells
    /// the runtime to wrap an existing COM object rather than build one.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("5094B19D-3944-4059-A659-AC4E7AE5930E")]
    [ComImport()]
    public interface GraphCtl___v0
    {
        
        /// <summary>
        /// Each property's getter and setter carry the same DispId as the property itself, because
        /// IDispatch tells propget from propput by the invoke kind, not by the ID.
        /// </summary>
        [DispId(1073938433)]
        GraphDataClass Data
        {
            // MarshalAs Interface passes a raw interface pointer; a null reference crosses as a
            // null pointer.
            [DispId(1073938433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // In marks the new value as copied to the control only; nothing is marshaled back
            // through the setter.
            [DispId(1073938433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Same pattern as Data: an interface-typed property whose getter and setter share one
        /// DispId.
        /// </summary>
        [DispId(1073938434)]
        CurveCollection Curves
        {
            [DispId(1073938434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1073938434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In()]
            set;
        }
        
        [DispId(1073938435)]
        ShadingCollection Shadings
        {
            [DispId(1073938435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1073938435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A bool on a COM interface is marshaled by default as a two-byte VARIANT_BOOL, where true
        /// is -1 and false is 0, not as a one-byte C# bool; every flag property below follows the
        /// same rule.
        /// </summary>
        [DispId(1073938436)]
        bool AllowObjectSelection
        {
            [DispId(1073938436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Its DispId breaks the numbering of its neighbours, but vtable calls depend only on where
        /// the property is declared, not on the number.
        /// </summary>
        [DispId(1073938443)]
        bool ShowHidden
        {
            [DispId(1073938443)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938443)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027109)]
        bool AbbrevXAxisLabels
        {
            [DispId(1745027109)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027109)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027108)]
        bool AbbrevYAxisLabels
        {
            [DispId(1745027108)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027108)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027107)]
        bool AllowZoom
        {
            [DispId(1745027107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027106)]
        bool DisplayTimeInMins
        {
            [DispId(1745027106)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027106)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027105)]
        bool DisplayXAsTime
        {
            [DispId(1745027105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027104)]
        bool Demo
        {
            [DispId(1745027104)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027104)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DateTime crosses COM as an OLE Automation DATE, a double counting days from 30 December
        /// 1899, so times are kept only to that format's precision.
        /// </summary>
        [DispId(1745027103)]
        DateTime FirstXTime
        {
            [DispId(1745027103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// StdFont is the stdole interop interface for an OLE font object; the getter hands back
        /// the control's font interface, and the setter passes one in.
        /// </summary>
        [DispId(1745027102)]
        stdole.StdFont Font
        {
            [DispId(1745027102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1745027102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In()]
            set;
        }
        
        [DispId(1745027101)]
        bool FloatingAxis
        {
            [DispId(1745027101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027100)]
        bool ScrollBarsOutside
        {
            [DispId(1745027100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The ComAliasName attributes only record the OLE_COLOR type name for tools; the value is
        /// a plain 32-bit unsigned integer. In the usual COLORREF layout the low three bytes are
        /// red, green and blue, so pure red is 0x000000FF.
        /// </summary>
        [DispId(1745027099)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor
        {
            [DispId(1745027099)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(1745027099)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Both coordinates are single-precision floats, as are every scale, zoom step and position
        /// value in this interface; only the unit setters, the multipliers of InitializeGraph, and
        /// the Symbol and RangeLines accessors use other types.
        /// </summary>
        [DispId(1610809383)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCurrentPoint([In()] float X, [In()] float Y);
        
        [DispId(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDataScale([In()] bool AutoScale);
        
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDragLines([In()] bool Visible);
        
        [DispId(1610809386)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideHandles();
        
        /// <summary>
        /// short maps to a COM 16-bit integer, so values outside -32768 to 32767 cannot be passed.
        /// The same limit applies to NumLines, NumTicks, FontSize and every curve handle.
        /// </summary>
        [DispId(1745027098)]
        short LineWidth
        {
            [DispId(1745027098)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027098)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The string crosses as a BSTR; the runtime allocates and frees the native copy on each
        /// call.
        /// </summary>
        [DispId(1745027097)]
        string IniFile
        {
            [DispId(1745027097)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027097)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027096)]
        float MinHorizZoomStep
        {
            [DispId(1745027096)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027096)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027095)]
        float MinVertZoomStep
        {
            [DispId(1745027095)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027095)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027094)]
        short NumLines
        {
            [DispId(1745027094)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027094)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027093)]
        short NumTicks
        {
            [DispId(1745027093)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027093)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// IndexerName makes this C# indexer appear in metadata as the parameterized property
        /// PointSymbol, so C# callers write ctl[curveHandle] to get or set the value for one curve
        /// handle.
        /// </summary>
        [IndexerName("PointSymbol")]
        [DispId(1745027092)]
        short this[[In()] short CurveHandle]
        {
            [DispId(1745027092)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027092)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// RangeLines is a parameterized COM property whose index is passed by reference, which a
        /// C# indexer cannot express, so its get and put appear as two methods sharing this DispId.
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, so the result arrives as a
        /// boxed value of whatever type the control stores.
        /// </summary>
        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_RangeLines([In(), Out()] ref short idx);
        
        /// <summary>
        /// The put half of RangeLines: idx is passed by reference and may be updated by the
        /// control, and p1 crosses as a VARIANT.
        /// </summary>
        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RangeLines([In(), Out()] ref short idx, [In()] [MarshalAs(UnmanagedType.Struct)] object p1);
        
        /// <summary>
        /// ScaleLeft, ScaleWidth, ScaleRight, ScaleTop, ScaleHeight and ScaleBottom are six
        /// separate COM properties, and nothing in this interface ties their values together; any
        /// consistency between them is up to the control.
        /// </summary>
        [DispId(1745027090)]
        float ScaleLeft
        {
            [DispId(1745027090)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027090)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027089)]
        float ScaleWidth
        {
            [DispId(1745027089)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027089)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027088)]
        float ScaleRight
        {
            [DispId(1745027088)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027088)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027087)]
        float ScaleTop
        {
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027086)]
        float ScaleHeight
        {
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027085)]
        float ScaleBottom
        {
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027084)]
        bool ScaleExact
        {
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027083)]
        bool ScalePadded
        {
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// _IGraphObject is another COM interface; the getter may return null when the control
        /// reports no selection.
        /// </summary>
        [DispId(1745027082)]
        _IGraphObject SelectedObject
        {
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In()]
            set;
        }
        
        [DispId(1745027081)]
        bool ShowAxes
        {
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027080)]
        bool ShowCurrentPtLine
        {
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027079)]
        bool ShowCurrentPtLine_X
        {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027078)]
        bool ShowGridLines
        {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027077)]
        bool SnapToCurve
        {
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027076)]
        bool UpIsPositive
        {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027075)]
        string XTimeDspFormat
        {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so assigning NumCurves does not compile; the value can change
        /// only through the control's own methods.
        /// </summary>
        [DispId(1745027074)]
        short NumCurves
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only parameterized property exposed as a method, because the index is passed by
        /// reference; no matching setter is declared.
        /// </summary>
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Symbol get_Symbol([In(), Out()] ref short i);
        
        /// <summary>
        /// E_Axis is passed as its underlying integer, as COM enum parameters are. The unit
        /// multipliers are doubles here, while InitCurveAdv takes float multipliers.
        /// </summary>
        [DispId(1610809389)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeGraph([In()] E_Axis PrimaryAxis, [In()] double XUnitMultiplier, [In()] double YUnitMultiplier);
        
        /// <summary>
        /// pDraw is passed by reference, so the control can replace the caller's DrawingClass
        /// reference. LeaveGraphScale's default of false is compiled into each call site that omits
        /// it, not read from the control.
        /// </summary>
        [DispId(1610809392)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintGraph([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass pDraw, [In()] float Left, [In()] float Top, [In()] float Width, [In()] float Height, [In()] bool LeaveGraphScale = false);
        
        /// <summary>
        /// ActivateCurve, DeactivateCurve and the PointSymbol indexer all take the same short curve
        /// handle, the kind InitCurve and InitCurveAdv write back.
        /// </summary>
        [DispId(1610809395)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateCurve([In()] short CurveHandle);
        
        /// <summary>
        /// Xoutput and Youtput are in/out by reference, so the caller must supply variables, and
        /// whatever the control writes to them is visible after the call.
        /// </summary>
        [DispId(1610809396)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CurrentPoint([In()] short parmCurveHandle, [In()] E_Axis DataType, [In(), Out()] ref float Xoutput, [In(), Out()] ref float Youtput);
        
        [DispId(1610809397)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOverideScale([In()] float rNewXAxisMin, [In()] float rNewXAxisMax, [In()] float rNewYAxisMin, [In()] float rNewYAxisMax);
        
        [DispId(1610809400)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeactivateCurve([In()] short CurveHandle);
        
        /// <summary>
        /// Each System.Array crosses COM as a SAFEARRAY. Because the arrays, parmUBound and
        /// CurveHandle are in/out by reference, the control can resize or replace the arrays and
        /// write a curve handle back to the caller.
        /// </summary>
        [DispId(1610809401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitCurve([In(), Out()] ref System.Array parmX, [In(), Out()] ref System.Array parmY, [In(), Out()] ref short parmUBound, [In()] [ComAliasName("stdole.OLE_COLOR")] uint parmColor, [In()] short parmStyle, [In(), Out()] ref short CurveHandle, [In()] [MarshalAs(UnmanagedType.BStr)] string Description);
        
        /// <summary>
        /// Nearly every parameter is in/out by reference. For methods on a ComImport interface, C#
        /// lets callers omit ref and pass plain values; the compiler then passes hidden
        /// temporaries, and any values the control writes back are lost, including CurveHandle.
        /// </summary>
        [DispId(1610809402)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitCurveAdv([In(), Out()] ref System.Array parmX, [In(), Out()] ref System.Array parmY, [In(), Out()] ref short parmUBound, [In(), Out()] [ComAliasName("stdole.OLE_COLOR")] ref uint parmColor, [In(), Out()] ref short parmStyle, [In(), Out()] ref float parmXMultiplier, [In(), Out()] ref float parmXOffset, [In(), Out()] ref float parmYMultiplier, [In(), Out()] ref float parmYOffset, [In(), Out()] [ComAliasName("stdole.OLE_COLOR")] ref uint parmRedrawColor, [In(), Out()] ref short parmRedrawStartPt, [In(), Out()] ref short parmRedrawEndPt, [In(), Out()] ref short CurveHandle, [In()] [MarshalAs(UnmanagedType.BStr)] string Description);
        
        [DispId(1610809403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Four separate floats, in the order minimum X, maximum X, minimum Y, maximum Y, the same
        /// order SetOverideScale uses.
        /// </summary>
        [DispId(1610809404)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDisplayLimits([In()] float parmMinX, [In()] float parmMaxX, [In()] float parmMinY, [In()] float parmMaxY);
        
        /// <summary>
        /// Takes a multiplier and an offset as doubles; SetYUnits has the same shape for the other
        /// axis.
        /// </summary>
        [DispId(1610809405)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXUnits([In()] double rNewMultiplier, [In()] double rNewOffset);
        
        [DispId(1610809406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetYUnits([In()] double rNewMultiplier, [In()] double rNewOffset);
        
        /// <summary>
        /// ZoomIn and ZoomOut take no arguments, so any step size comes from state held in the
        /// control, not from the caller.
        /// </summary>
        [DispId(1610809407)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomIn();
        
        [DispId(1610809408)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomOut();
        
        [DispId(1610809420)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectObject([In()] float X, [In()] float Y);
        
        /// <summary>
        /// Width and justify are optional in/out parameters, so C# callers may leave them out.
        /// Width then defaults to 0 through DefaultParameterValue; justify has no declared default.
        /// The float result is returned separately from the X value written back through the
        /// reference.
        /// </summary>
        [DispId(1610809432)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float MoveControlTo_X([In(), Out()] ref float X, [In(), Out(), Optional, DefaultParameterValue(0f)] ref float Width, [In(), Out(), Optional] ref short justify);
        
        [DispId(1610809433)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float MoveControlTo_Y([In(), Out()] ref float Y, [In(), Out(), Optional, DefaultParameterValue(0f)] ref float Height, [In(), Out(), Optional] ref short justify);
        
        /// <summary>
        /// All three arguments are by reference, so literal values can be passed only through C#'s
        /// COM omit-ref rule, and any values written back are then lost.
        /// </summary>
        [DispId(1610809435)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float ScaleX([In(), Out()] ref float wide, [In(), Out()] ref short mode_from, [In(), Out()] ref short mode_to);
        
        [DispId(1610809436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float ScaleY([In(), Out()] ref float high, [In(), Out()] ref short mode_from, [In(), Out()] ref short mode_to);
        
        /// <summary>
        /// Color is a signed int here, unlike the uint OLE_COLOR of BackColor, so a color value
        /// above int.MaxValue needs an unchecked cast. size is an optional in/out parameter and may
        /// be left out.
        /// </summary>
        [DispId(1610809437)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSymbol([In(), Out()] ref short SType, [In(), Out()] ref float X, [In(), Out()] ref float Y, [In(), Out()] ref int Color, [In(), Out(), Optional] ref float size);
        
        [DispId(1610809439)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowHandles();
        
        /// <summary>
        /// HdlIdx picks a handle by index and X and Y give its new position; ShowHandles and
        /// HideHandles are separate calls with no arguments.
        /// </summary>
        [DispId(1610809440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HandlePos([In()] short HdlIdx, [In()] float X, [In()] float Y);
        
        /// <summary>
        /// All four labels cross as BSTRs by reference, so the control may write new strings back
        /// into the caller's variables.
        /// </summary>
        [DispId(1610809441)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetScale([In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string XLabel, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string YLabel, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string XUnit, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string YUnit);
        
        /// <summary>
        /// A separate short property, distinct from the StdFont exposed by Font.
        /// </summary>
        [DispId(1745027072)]
        short FontSize
        {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Declared last, so its vtable slot is the final one, whatever its DispId. Any new member
        /// must go after it, because inserting a member earlier shifts the slots of the members
        /// that follow.
        /// </summary>
        [DispId(1745027170)]
        bool EnableCurveNameTip
        {
            [DispId(1745027170)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027170)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
}
