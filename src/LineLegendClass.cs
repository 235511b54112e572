/*
 * Declares a COM control class with methods named Refresh, HideHandles, ShowHandles and
 * SetDragLines. PrintLegend takes a DrawingClass by reference plus a rectangle given as Left, Top,
 * Width and Height. The class raises three events: SelectedCurve, DblClick and RightClick.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TALTAREN_General40;

namespace ObvaVel
{
    /// <summary>
    /// ComSourceInterfaces names __LineLegend as the event source, and the runtime hooks the three
    /// extern events below to it through COM connection points. FControl marks the class as a
    /// control.
    /// </summary>
    [ComSourceInterfaces("ObvaVel.__LineLegend\0\0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("867B8C93-7487-4969-9320-979FAF9F25EC")]
    public class LineLegendClass : _LineLegend, LineLegend, __LineLegend_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030009)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000a)]
        public virtual extern void HideHandles();
        /// <summary>
        /// PrevB and NextB are passed by reference both ways, so the control may read and overwrite
        /// the caller's two floats.
        /// </summary>
        [DispId(0x6003000b)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowHandles([In, Out] ref float PrevB, [In, Out] ref float NextB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000c)]
        public virtual extern void SetDragLines();
        /// <summary>
        /// pDraw is passed both ways, while the four rectangle values are input only.
        /// </summary>
        [DispId(0x6003001e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintLegend([In, Out, MarshalAs(UnmanagedType.Interface)] ref DrawingClass pDraw, [In] float Left, [In] float Top, [In] float Width, [In] float Height);
        /// <summary>
        /// Each event is extern, so adding or removing a handler is forwarded to the COM connection
        /// point rather than kept in a managed field.
        /// </summary>
        public virtual extern event __LineLegend_SelectedCurveEventHandler SelectedCurve;
        public virtual extern event __LineLegend_DblClickEventHandler DblClick;
        public virtual extern event __LineLegend_RightClickEventHandler RightClick;
    }
}
