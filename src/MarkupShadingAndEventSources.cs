/*
 * Declares the COM interop contracts used to call into a graphing component: dual interfaces for a
 * markup collection, a shading and a shading collection, and dispatch-only event interfaces for a
 * bar graph, a graph control and a line legend. Each event interface is paired with delegates
 * whose signatures match its events. Every interface method is InternalCall, so it has no managed
 * body and the runtime forwards the call to the COM object. The GUIDs and DispIds, and for dual
 * interfaces the order of declaration, must keep matching the type library, or calls reach the
 * wrong member.
 */
namespace ObvaVel
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType is given, so this is a dual interface and early-bound calls use vtable
    /// slots in declaration order; inserting or reordering a member shifts every later slot.
    /// Inheriting IEnumerable lets foreach walk the items through the DispId -4 enumerator below.
    /// </summary>
    [ComImport, Guid("CBBCFA78-51C5-4C71-9FA4-EAD4C892136B"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _MarkupCollection : IEnumerable
    {
        /// <summary>
        /// Every argument, even the plain numbers and the font, is passed by reference in both
        /// directions, so callers supply variables and the component may write back to them.
        /// Colours travel as unsigned OLE_COLOR values, the key string is optional in the type
        /// library, and the result is a GraphMarkupClass interface.
        /// </summary>
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        GraphMarkupClass AddText(
            [In, Out] ref float Left, 
            [In, Out] ref float Top, 
            [In, Out] ref float Width, 
            [In, Out] ref float Height, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Text, 
            [In, Out] ref E_TextAlignment TextAllignment, 
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont Font, 
            [In, Out, ComAliasName("stdole.OLE_COLOR")] ref uint ForeColor, 
            [In, Out, ComAliasName("stdole.OLE_COLOR")] ref uint BackColor, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] [Optional] ref string sKey);
        
        /// <summary>
        /// Unlike AddText, this takes only the rectangle and the optional key, with no text,
        /// alignment, font or colours.
        /// </summary>
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        GraphMarkupClass CreateNewText(
            [In, Out] ref float Left1, 
            [In, Out] ref float Top, 
            [In, Out] ref float Width, 
            [In, Out] ref float Height, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] [Optional] ref string sKey);
        
        /// <summary>
        /// Takes two endpoints instead of a rectangle, plus an E_Shape, a colour, a 16-bit
        /// LineWidth and an E_LineStyle. Like the other adders, it returns a GraphMarkupClass.
        /// </summary>
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        GraphMarkupClass AddLine(
            [In, Out] ref float X1, 
            [In, Out] ref float Y1, 
            [In, Out] ref float X2, 
            [In, Out] ref float Y2, 
            [In, Out] ref E_Shape Shape, 
            [In, Out, ComAliasName("stdole.OLE_COLOR")] ref uint Color, 
            [In, Out] ref short LineWidth, 
            [In, Out] ref E_LineStyle LineStyle, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] [Optional] ref string sKey);
        
        /// <summary>
        /// The endpoint-only counterpart of AddLine; the optional key is its only other argument.
        /// </summary>
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        GraphMarkupClass CreateNewLine(
            [In, Out] ref float X1, 
            [In, Out] ref float Y1, 
            [In, Out] ref float X2, 
            [In, Out] ref float Y2, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] [Optional] ref string sKey);
        
        /// <summary>
        /// Uses the same rectangle arguments as AddText, plus an E_Shape and a single OLE_COLOR
        /// value.
        /// </summary>
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        GraphMarkupClass AddShape(
            [In, Out] ref float Left, 
            [In, Out] ref float Top, 
            [In, Out] ref float Width, 
            [In, Out] ref float Height, 
            [In, Out] ref E_Shape Shape, 
            [In, Out, ComAliasName("stdole.OLE_COLOR")] ref uint Color, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] [Optional] ref string sKey);
        
        /// <summary>
        /// Takes an existing GraphMarkupClass instead of building one from coordinates. The result
        /// is marshaled as a VARIANT, so its managed type depends on what the component puts in it.
        /// </summary>
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object AddMarkup([In, Out, MarshalAs(UnmanagedType.Interface)] ref GraphMarkupClass Markup);
        
        /// <summary>
        /// The result is typed as the MarkupCollection coclass, not as this _MarkupCollection
        /// interface.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        MarkupCollection Copy();
        
        /// <summary>
        /// The argument is marshaled as a VARIANT, so an integer and a string reach the component
        /// as different variant types.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// PreserveSig is not set here, so a failing HRESULT from the component surfaces as a
        /// managed exception instead of being returned.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the component's
        /// IEnumVARIANT as a managed IEnumerator, and new hides the inherited
        /// IEnumerable.GetEnumerator so that foreach binds to this member.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The DrawingClass is passed by reference, while YAxisDirection is in-only. ShowHidden is
        /// optional and becomes false when a C# caller omits it.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC, 
            [In] short YAxisDirection, 
            [In, Optional, DefaultParameterValue(false)] bool ShowHidden);
    }

    /// <summary>
    /// Объект ObvaVel.Shading предоставляет доступ к свойствам и методам заливки области между кривыми
    /// </summary>
    [ComImport, Guid("0418ED21-2119-4AC4-932F-E8BA659629FF"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _ShadingClass
    {
        /// <summary>
        /// Only Copy and Draw are declared, so these two alone fill this interface's slots after
        /// IDispatch, in this order.
        /// </summary>
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ShadingClass Copy();
        
        /// <summary>
        /// Has the same shape as _MarkupCollection.Draw: a DrawingClass by reference, an in-only
        /// short and an optional flag that defaults to false.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC, 
            [In] short YAxisDirection, 
            [In, Optional, DefaultParameterValue(false)] bool ShowHidden);
    }
    
    /// <summary>
    /// Here the new-enum member is declared last, whereas _MarkupCollection declares it before
    /// Draw. Because slots follow declaration order, each interface must match its own type library
    /// layout.
    /// </summary>
    [ComImport, Guid("7C6B001E-CB89-443D-9FBA-AB32D35F9FB7"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _ShadingCollection : IEnumerable
    {
        /// <summary>
        /// The argument order is StartIndex1, StartIndex2, EndIndex1, EndIndex2, not grouped by
        /// curve. The indices are 16-bit, so a value above 32767 cannot be passed, and Color is a
        /// plain int without the OLE_COLOR alias.
        /// </summary>
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ShadingClass Add(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref CurveClass Curve1, 
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref CurveClass Curve2, 
            [In, Out] ref short StartIndex1, 
            [In, Out] ref short StartIndex2, 
            [In, Out] ref short EndIndex1, 
            [In, Out] ref short EndIndex2, 
            [In, Out] ref int Color, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] [Optional] ref string sKey);
        
        /// <summary>
        /// Takes an existing ShadingClass and returns nothing, unlike _MarkupCollection.AddMarkup,
        /// which returns a VARIANT.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddShading([In, Out, MarshalAs(UnmanagedType.Interface)] ref ShadingClass Sh);
        
        /// <summary>
        /// Follows the same VARIANT rule as _MarkupCollection.Remove: the runtime type of the boxed
        /// value decides the variant type the component receives.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CurveCollection Copy();
        
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC, 
            [In] short YAxisDirection, 
            [In, Optional, DefaultParameterValue(false)] bool ShowHidden);
        
        /// <summary>
        /// This is the same new-enum enumerator as in the markup collection, here in the last slot.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// These handler delegates are ComVisible(false), so they are not exposed to COM. Each one's
    /// signature mirrors the same-named method of __BarGraph.
    /// </summary>
    [ComVisible(false)]
    public delegate void __BarGraph_CurrentPointChangedEventHandler();

    [ComVisible(false)]
    public delegate void __BarGraph_DataProcessEndEventHandler();

    [ComVisible(false)]
    public delegate void __BarGraph_DataProcessStartEventHandler();

    /// <summary>
    /// All four arguments are ref, so a handler can change them and the invoker sees the new
    /// values.
    /// </summary>
    [ComVisible(false)]
    public delegate void __BarGraph_MouseMoveEventHandler(
        [In, Out] ref short Button, 
        [In, Out] ref short Shift, 
        [In, Out] ref float X, 
        [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __BarGraph_RightClickEventHandler();

    [ComVisible(false)]
    public delegate void __BarGraph_ScaleRefreshEventHandler();

    /// <summary>
    /// This is a dispatch-only source interface: the component raises each event through
    /// IDispatch::Invoke with DispIds 1 to 6, so the numbers, not the declaration order, bind the
    /// events. PreserveSig keeps each void signature as declared, with no HRESULT translation.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("31047EEB-3351-4D3F-A44E-B66BF9E55C5D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __BarGraph
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RightClick();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DataProcessStart();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DataProcessEnd();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CurrentPointChanged();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ScaleRefresh();
        
        /// <summary>
        /// The only __BarGraph event that carries arguments; the button, shift state and
        /// coordinates all come by reference.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(
            [In, Out] ref short Button, 
            [In, Out] ref short Shift, 
            [In, Out] ref float X, 
            [In, Out] ref float Y);
    }

    /// <summary>
    /// Receives the control's DrawingClass by reference and matches DispId 5 of __GraphCtl.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GraphCtl_AfterRefreshEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC);

    [ComVisible(false)]
    public delegate void __GraphCtl_BeforeDrawCurvesEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC);

    [ComVisible(false)]
    public delegate void __GraphCtl_CurrentPointChangedEventHandler();

    /// <summary>
    /// The only event argument in this file that is in-only. The BSTR arrives by value, so a
    /// handler's changes do not go back to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GraphCtl_CurveNameTipChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string newTip);

    [ComVisible(false)]
    public delegate void __GraphCtl_DblClickEventHandler();

    /// <summary>
    /// KeyCode and Shift are both ref shorts, so a handler may overwrite them before the control
    /// continues.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GraphCtl_KeyDownEventEventHandler(
        [In, Out] ref short KeyCode, 
        [In, Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __GraphCtl_MouseDownEventHandler(
        [In, Out] ref short Button, 
        [In, Out] ref short Shift, 
        [In, Out] ref float X, 
        [In, Out] ref float Y);
    
    [ComVisible(false)]
    public delegate void __GraphCtl_MouseMoveEventHandler(
        [In, Out] ref short Button, 
        [In, Out] ref short Shift, 
        [In, Out] ref float X, 
        [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __GraphCtl_MouseUpEventHandler(
        [In, Out] ref short Button, 
        [In, Out] ref short Shift, 
        [In, Out] ref float X, 
        [In, Out] ref float Y);
    
    /// <summary>
    /// Obj is marshaled as IDispatch, so the handler gets a late-bound object whose concrete type
    /// is not fixed by this signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GraphCtl_ObjectSelectionChangedEventHandler([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Obj);

    [ComVisible(false)]
    public delegate void __GraphCtl_RightClickEventHandler();
    
    [ComVisible(false)]
    public delegate void __GraphCtl_ScaleRefreshEventHandler();

    /// <summary>
    /// The members are declared in DispId order, 1 to 12. Same-named events have different numbers
    /// than in __BarGraph, for example CurrentPointChanged is 2 here but 4 there, so a sink for one
    /// interface cannot stand in for the other.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A43803EE-7539-4F85-8BD4-DB16F443D4AB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __GraphCtl
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void RightClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void CurrentPointChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void ScaleRefresh();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        /// <summary>
        /// Both this event and BeforeDrawCurves hand over the same kind of DrawingClass by
        /// reference, letting a handler draw on the control's surface around its own drawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void AfterRefresh([In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDrawCurves([In, Out, MarshalAs(UnmanagedType.Interface)] ref TALTAREN_General40.DrawingClass DC);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void ObjectSelectionChanged([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Obj);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDownEvent([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void CurveNameTipChanged([In, MarshalAs(UnmanagedType.BStr)] string newTip);
    }

    [ComVisible(false)]
    public delegate void __LineLegend_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void __LineLegend_RightClickEventHandler();

    /// <summary>
    /// The selected CurveClass is passed by reference, matching DispId 1 of __LineLegend.
    /// </summary>
    [ComVisible(false)]
    public delegate void __LineLegend_SelectedCurveEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref CurveClass Curve);

    /// <summary>
    /// A dispatch-only source interface with three events bound by DispIds 1 to 3. Only
    /// SelectedCurve carries an argument.
    /// </summary>
    [ComImport]
    [Guid("04218D49-4BE2-4A99-AA84-C589DC1E7D95"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __LineLegend
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectedCurve([In, Out, MarshalAs(UnmanagedType.Interface)] ref CurveClass Curve);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RightClick();
    }
}
