/*
 * Declares the dual COM interface through which managed code drives a graph control. Through it
 * the caller sets up axes and units, registers curves from paired X/Y arrays, changes scale and
 * zoom, places symbols and handles, and prints onto a DrawingClass. Calls can go through the
 * vtable or through IDispatch by each member's DispId, so member order and DispIds must match the
 * control's type library. Curve methods take a short curve handle, and calls such as
 * ActivateCurve, DeactivateCurve and CurrentPoint use it to pick the curve.
 */
namespace ObvaVel
{
	using System.Runtime.InteropServices;
	using TALTAREN_General40;

	/// <summary>
	/// ComImport means the runtime supplies no implementation of its own. The Guid is the interface
	/// ID used when the control object is cast to this interface, so changing it breaks that cast.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("DBED5DA9-1911-443E-91FC-2B9D921B6385")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _GraphCtl
	{
		[DispId(1610809383)]
		void SetCurrentPoint([In] float X, [In] float Y);
		[DispId(1610809384)]
		void SetDataScale([In] bool AutoScale);
		[DispId(1610809385)]
		void ShowDragLines([In] bool Visible);
		[DispId(1610809386)]
		void HideHandles();
		/// <summary>
		/// get_RangeLines and set_RangeLines share one DispId, which makes them the getter and
		/// setter of a single indexed property. Its value travels as a VARIANT and its index is
		/// passed by reference.
		/// </summary>
		[DispId(1745027091)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_RangeLines([In, Out] ref short idx);
		[DispId(1745027091)]
		void set_RangeLines([In, Out] ref short idx, [In, MarshalAs(UnmanagedType.Struct)] object p1);
		[DispId(1745027073)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Symbol get_Symbol([In, Out] ref short i);
		[DispId(1610809389)]
		void InitializeGraph([In] E_Axis PrimaryAxis, [In] double XUnitMultiplier, [In] double YUnitMultiplier);
		/// <summary>
		/// pDraw is passed by reference, so the control receives the caller's variable itself.
		/// LeaveGraphScale is sent as false when it is omitted.
		/// </summary>
		[DispId(1610809392)]
		void PrintGraph([In, Out, MarshalAs(UnmanagedType.Interface)] ref DrawingClass pDraw, [In] float Left, [In] float Top, [In] float Width, [In] float Height, [In] bool LeaveGraphScale = false);
		[DispId(1610809395)]
		void ActivateCurve([In] short CurveHandle);
		[DispId(1610809396)]
		void CurrentPoint([In] short parmCurveHandle, [In] E_Axis DataType, [In, Out] ref float Xoutput, [In, Out] ref float Youtput);
		[DispId(1610809397)]
		void SetOverideScale([In] float rNewXAxisMin, [In] float rNewXAxisMax, [In] float rNewYAxisMin, [In] float rNewYAxisMax);
		[DispId(1610809400)]
		void DeactivateCurve([In] short CurveHandle);
		/// <summary>
		/// parmX and parmY cross as SAFEARRAYs by reference, with parmUBound passed alongside them.
		/// CurveHandle is in/out, so a handle can come back to the caller through it for later
		/// curve calls.
		/// </summary>
		[DispId(1610809401)]
		void InitCurve([In, Out] ref System.Array parmX, [In, Out] ref System.Array parmY, [In, Out] ref short parmUBound, [In, ComAliasName("stdole.OLE_COLOR")] uint parmColor, [In] short parmStyle, [In, Out] ref short CurveHandle, [In, MarshalAs(UnmanagedType.BStr)] string Description);
		/// <summary>
		/// Works like InitCurve, but every curve setting except Description is passed by reference.
		/// The extra settings are X and Y multipliers and offsets, plus a redraw color with start
		/// and end point indexes.
		/// </summary>
		[DispId(1610809402)]
		void InitCurveAdv([In, Out] ref System.Array parmX, [In, Out] ref System.Array parmY, [In, Out] ref short parmUBound, [In, Out, ComAliasName("stdole.OLE_COLOR")] ref uint parmColor, [In, Out] ref short parmStyle, [In, Out] ref float parmXMultiplier, [In, Out] ref float parmXOffset, [In, Out] ref float parmYMultiplier, [In, Out] ref float parmYOffset, [In, Out, ComAliasName("stdole.OLE_COLOR")] ref uint parmRedrawColor, [In, Out] ref short parmRedrawStartPt, [In, Out] ref short parmRedrawEndPt, [In, Out] ref short CurveHandle, [In, MarshalAs(UnmanagedType.BStr)] string Description);
		[DispId(1610809403)]
		void Refresh();
		[DispId(1610809404)]
		void SetDisplayLimits([In] float parmMinX, [In] float parmMaxX, [In] float parmMinY, [In] float parmMaxY);
		[DispId(1610809405)]
		void SetXUnits([In] double rNewMultiplier, [In] double rNewOffset);
		[DispId(1610809406)]
		void SetYUnits([In] double rNewMultiplier, [In] double rNewOffset);
		[DispId(1610809407)]
		void ZoomIn();
		[DispId(1610809408)]
		void ZoomOut();
		[DispId(1610809420)]
		void SelectObject([In] float X, [In] float Y);
		/// <summary>
		/// Width is sent as 0 when omitted. MoveControlTo_Y takes the same optional arguments for
		/// the vertical axis.
		/// </summary>
		[DispId(1610809432)]
		float MoveControlTo_X([In, Out] ref float X, [In, Out, Optional, DefaultParameterValue(0f)] ref float Width, [In, Out, Optional] ref short justify);
		[DispId(1610809433)]
		float MoveControlTo_Y([In, Out] ref float Y, [In, Out, Optional, DefaultParameterValue(0f)] ref float Height, [In, Out, Optional] ref short justify);
		/// <summary>
		/// All three arguments are in/out. ScaleY has the same shape for heights.
		/// </summary>
		[DispId(1610809435)]
		float ScaleX([In, Out] ref float wide, [In, Out] ref short mode_from, [In, Out] ref short mode_to);
		[DispId(1610809436)]
		float ScaleY([In, Out] ref float high, [In, Out] ref short mode_from, [In, Out] ref short mode_to);
		/// <summary>
		/// size may be omitted. Color here is a signed int, while InitCurve takes its color as an
		/// OLE_COLOR uint.
		/// </summary>
		[DispId(1610809437)]
		void AddSymbol([In, Out] ref short SType, [In, Out] ref float X, [In, Out] ref float Y, [In, Out] ref int Color, [In, Out, Optional] ref float size);
		[DispId(1610809439)]
		void ShowHandles();
		[DispId(1610809440)]
		void HandlePos([In] short HdlIdx, [In] float X, [In] float Y);
		/// <summary>
		/// The axis labels and unit strings all cross as BSTRs by reference.
		/// </summary>
		[DispId(1610809441)]
		void SetScale([In, Out, MarshalAs(UnmanagedType.BStr)] ref string XLabel, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string YLabel, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string XUnit, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string YUnit);
	}
}
