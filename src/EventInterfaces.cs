/*
 * Declares the managed event interfaces of the line graph, the bar graph and the line legend: the
 * events a caller adds handlers to. Each ComEventInterface attribute pairs the source interface
 * the control fires with the provider type that turns added handlers into advised sinks. The tests
 * create that provider with Activator, passing the control as its single argument. GraphCtl,
 * BarGraph and LineLegend inherit these interfaces, so their events can be handled on the control
 * directly.
 */
namespace ObvaVel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed event interfaces of the controls. ComEventInterface names the source interface the
    /// control fires and the provider the runtime creates, with the control as its connection point
    /// container, when a caller writes control.RightClick += handler.
    /// </summary>
    [ComEventInterface(typeof(__GraphCtl), typeof(__GraphCtl_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __GraphCtl_Event
    {
        /// <summary>
        /// Events without data take handlers with no parameters. RightClick, DblClick and
        /// ScaleRefresh are such events, and the tests rely on that when they bind one
        /// parameterless method to them.
        /// </summary>
        event __GraphCtl_RightClickEventHandler RightClick;
        event __GraphCtl_CurrentPointChangedEventHandler CurrentPointChanged;
        event __GraphCtl_ScaleRefreshEventHandler ScaleRefresh;
        /// <summary>
        /// Button, shift and position arrive by ref, so a handler can change the values the control
        /// passed in. The tests read such changes back from the raised arguments.
        /// </summary>
        event __GraphCtl_MouseMoveEventHandler MouseMove;
        event __GraphCtl_AfterRefreshEventHandler AfterRefresh;
        event __GraphCtl_BeforeDrawCurvesEventHandler BeforeDrawCurves;
        event __GraphCtl_MouseDownEventHandler MouseDown;
        event __GraphCtl_MouseUpEventHandler MouseUp;
        event __GraphCtl_ObjectSelectionChangedEventHandler ObjectSelectionChanged;
        event __GraphCtl_DblClickEventHandler DblClick;
        /// <summary>
        /// The source interface method that the tests raise for this event has the same name,
        /// KeyDownEvent. Its key code and shift arrive by ref.
        /// </summary>
        event __GraphCtl_KeyDownEventEventHandler KeyDownEvent;
        event __GraphCtl_CurveNameTipChangedEventHandler CurveNameTipChanged;
    }

    /// <summary>
    /// The bar graph's six events. Only MouseMove carries data.
    /// </summary>
    [ComEventInterface(typeof(__BarGraph), typeof(__BarGraph_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __BarGraph_Event
    {
        event __BarGraph_RightClickEventHandler RightClick;
        event __BarGraph_DataProcessStartEventHandler DataProcessStart;
        event __BarGraph_DataProcessEndEventHandler DataProcessEnd;
        event __BarGraph_CurrentPointChangedEventHandler CurrentPointChanged;
        event __BarGraph_ScaleRefreshEventHandler ScaleRefresh;
        event __BarGraph_MouseMoveEventHandler MouseMove;
    }

    [ComEventInterface(typeof(__LineLegend), typeof(__LineLegend_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __LineLegend_Event
    {
        /// <summary>
        /// The selected curve arrives by ref as a CurveClass. A test checks that the very same
        /// reference reaches the handler.
        /// </summary>
        event __LineLegend_SelectedCurveEventHandler SelectedCurve;
        event __LineLegend_DblClickEventHandler DblClick;
        event __LineLegend_RightClickEventHandler RightClick;
    }
}
