/*
 * Routes calls that a COM object makes on its __GraphCtl event interface to .NET delegates,
 * through a COM connection point. A caller wraps the object's IConnectionPointContainer in
 * __GraphCtl_EventProvider. The first handler added looks up the connection point for __GraphCtl.
 * Each handler then gets its own __GraphCtl_SinkHelper, advised on that point, and the sink, its
 * cookie and its delegate are kept in one list shared by all twelve events. The COM side calls the
 * interface methods on advised sinks, and each sink forwards only to the delegate it holds.
 * Removing the last sink of any event, or disposing, unadvises and releases the point;
 * __BarGraph_SinkHelper is a sink of the same shape for the __BarGraph interface.
 */
#pragma warning disable CS1591

namespace ObvaVel
{
    /// <summary>
    /// Object handed to IConnectionPoint.Advise as the event receiver. ClassInterfaceType.None
    /// means COM sees only the __GraphCtl interface it implements, with no automatic class
    /// interface. FHidden keeps the type out of type-library browsers. Each instance holds one
    /// cookie and, as the provider fills it, one delegate.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __GraphCtl_SinkHelper : ObvaVel.__GraphCtl
    {
        
        /// <summary>
        /// Cookie that Advise returned for this sink. The provider hands it back to Unadvise when
        /// the handler is removed or the provider is disposed; it stays 0 until the add method
        /// stores it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The provider's add methods set just one of these twelve delegate fields on a sink and
        /// leave the others null. That is why every forwarding method below checks its own field
        /// for null before calling.
        /// </summary>
        public ObvaVel.__GraphCtl_RightClickEventHandler m_RightClickDelegate;
        
        public ObvaVel.__GraphCtl_CurrentPointChangedEventHandler m_CurrentPointChangedDelegate;
        
        public ObvaVel.__GraphCtl_ScaleRefreshEventHandler m_ScaleRefreshDelegate;
        
        public ObvaVel.__GraphCtl_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public ObvaVel.__GraphCtl_AfterRefreshEventHandler m_AfterRefreshDelegate;
        
        public ObvaVel.__GraphCtl_BeforeDrawCurvesEventHandler m_BeforeDrawCurvesDelegate;
        
        public ObvaVel.__GraphCtl_MouseDownEventHandler m_MouseDownDelegate;
        
        public ObvaVel.__GraphCtl_MouseUpEventHandler m_MouseUpDelegate;
        
        public ObvaVel.__GraphCtl_ObjectSelectionChangedEventHandler m_ObjectSelectionChangedDelegate;
        
        public ObvaVel.__GraphCtl_DblClickEventHandler m_DblClickDelegate;
        
        public ObvaVel.__GraphCtl_KeyDownEventEventHandler m_KeyDownEventDelegate;
        
        public ObvaVel.__GraphCtl_CurveNameTipChangedEventHandler m_CurveNameTipChangedDelegate;
        
        /// <summary>
        /// The COM side calls this on advised sinks when the event fires, so a sink made for
        /// another event arrives here with a null delegate and returns at once. Without the check,
        /// the call would throw NullReferenceException back into the COM caller.
        /// </summary>
        public void RightClick()
        {
            if ((this.m_RightClickDelegate != null))
            {
                this.m_RightClickDelegate();
            }
        }
        
        /// <summary>
        /// Forwards only if this sink was created by add_CurrentPointChanged; the event carries no
        /// arguments.
        /// </summary>
        public void CurrentPointChanged()
        {
            if ((this.m_CurrentPointChangedDelegate != null))
            {
                this.m_CurrentPointChangedDelegate();
            }
        }
        
        /// <summary>
        /// Forwards only if this sink was created by add_ScaleRefresh; otherwise it is a no-op.
        /// </summary>
        public void ScaleRefresh()
        {
            if ((this.m_ScaleRefreshDelegate != null))
            {
                this.m_ScaleRefreshDelegate();
            }
        }
        
        /// <summary>
        /// The four values are passed on by reference, so anything the handler assigns to button,
        /// shift, x or y is what this method's caller sees once it returns.
        /// </summary>
        public void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(ref  button, ref  shift, ref  x, ref  y);
            }
        }
        
        /// <summary>
        /// drawing goes to the handler by reference, so a handler that assigns a different
        /// DrawingClass changes what the caller holds afterwards.
        /// </summary>
        public void AfterRefresh(ref global::TALTAREN_General40.DrawingClass drawing)
        {
            if ((this.m_AfterRefreshDelegate != null))
            {
                this.m_AfterRefreshDelegate(ref  drawing);
            }
        }
        
        /// <summary>
        /// Same by-reference forwarding as AfterRefresh, but only for a sink whose BeforeDrawCurves
        /// delegate was set.
        /// </summary>
        public void BeforeDrawCurves(ref global::TALTAREN_General40.DrawingClass drawing)
        {
            if ((this.m_BeforeDrawCurvesDelegate != null))
            {
                this.m_BeforeDrawCurvesDelegate(ref  drawing);
            }
        }
        
        /// <summary>
        /// Same argument handling as MouseMove: the ref parameters flow through to the handler and
        /// back out unchanged unless the handler writes them.
        /// </summary>
        public void MouseDown(ref short button, ref short shift, ref float x, ref float y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(ref  button, ref  shift, ref  x, ref  y);
            }
        }
        
        /// <summary>
        /// Same argument handling as MouseDown, for sinks registered through add_MouseUp.
        /// </summary>
        public void MouseUp(ref short button, ref short shift, ref float x, ref float y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(ref  button, ref  shift, ref  x, ref  y);
            }
        }
        
        /// <summary>
        /// selectedObject is passed by ref as a plain object, so a handler can replace the
        /// reference the caller sees; no type check is made here.
        /// </summary>
        public void ObjectSelectionChanged(ref object selectedObject)
        {
            if ((this.m_ObjectSelectionChangedDelegate != null))
            {
                this.m_ObjectSelectionChangedDelegate(ref  selectedObject);
            }
        }
        
        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// keyCode and shift are passed by ref, so a handler can overwrite either, for example
        /// setting keyCode to 0, and the caller reads the new value.
        /// </summary>
        public void KeyDownEvent(ref short keyCode, ref short shift)
        {
            if ((this.m_KeyDownEventDelegate != null))
            {
                this.m_KeyDownEventDelegate(ref  keyCode, ref  shift);
            }
        }
        
        /// <summary>
        /// Unlike the other argument-carrying events, the string is passed by value, so nothing the
        /// handler does to its parameter reaches the caller.
        /// </summary>
        public void CurveNameTipChanged(string curveNameTip)
        {
            if ((this.m_CurveNameTipChangedDelegate != null))
            {
                this.m_CurveNameTipChangedDelegate(curveNameTip);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates sinks; the provider's add methods make one per
        /// handler. These assignments match the defaults the runtime already gives fields, so a new
        /// sink starts with cookie 0 and every delegate null.
        /// </summary>
        internal __GraphCtl_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_RightClickDelegate = null;
            this.m_CurrentPointChangedDelegate = null;
            this.m_ScaleRefreshDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_AfterRefreshDelegate = null;
            this.m_BeforeDrawCurvesDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ObjectSelectionChangedDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownEventDelegate = null;
            this.m_CurveNameTipChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// Implements the __GraphCtl_Event events by advising one sink per added handler. The container
    /// comes from the constructor. The connection point and sink list are created together by Init
    /// and cleared together when the last sink is removed. Every add, remove and Dispose runs under
    /// lock(this), so changes to the list and connection point made through this provider do not
    /// interleave.
    /// </summary>
    internal sealed class __GraphCtl_EventProvider : ObvaVel.__GraphCtl_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set only by the constructor and kept for the provider's lifetime, so Init can look the
        /// connection point up again after a last remove has released it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One list for the sinks of all twelve events, in the order they were added. It is null
        /// before the first add and after the last remove, and it is non-null whenever
        /// m_ConnectionPoint is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection is held: the add methods then call Init, and Dispose skips
        /// unadvising.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point whose interface GUID is that of __GraphCtl,
        /// then starts an empty sink list. It is reached only under the lock from an add method
        /// that found m_ConnectionPoint null. If the lookup throws, the list is left as it was and
        /// m_ConnectionPoint stays null, so the next add tries again.
        /// </summary>
        private void Init()
        {
            System.Guid eventsGuid = typeof(ObvaVel.__GraphCtl).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Advises a new sink and only then stores its cookie and delegate before listing it. If
        /// Advise throws, the sink is never added to the list. Adding the same handler twice makes
        /// two sinks, so it runs twice per event and must be removed twice.
        /// </summary>
        public void add_RightClick(ObvaVel.__GraphCtl_RightClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RightClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Searches the list in order for the first sink whose RightClick delegate Equals the
        /// handler, meaning the same method and target, and unadvises only that one. A null handler
        /// or one never added matches nothing and changes nothing. For example, with three sinks
        /// where index 1 matches, index 0 is skipped, index 1 is removed and unadvised, and two
        /// sinks remain.
        /// </summary>
        public void remove_RightClick(ObvaVel.__GraphCtl_RightClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_RightClickDelegate != null)
                                        && sinkHelper.m_RightClickDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the list size from before RemoveAt, so 1 < count means
                                // other sinks remain. Because the list holds sinks of every event,
                                // the connection point is kept while any handler of any event is
                                // still attached, not just RightClick. With count 3, two sinks are
                                // left and the loop simply stops.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Reached only when count was 1 and that single sink is now gone.
                                // ReleaseComObject drops the runtime wrapper's reference, and
                                // nulling both fields makes the next add call Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_RightClick, filling only the CurrentPointChanged delegate of the new
        /// sink. Init runs here if this is the first handler of any event.
        /// </summary>
        public void add_CurrentPointChanged(ObvaVel.__GraphCtl_CurrentPointChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CurrentPointChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes at most one sink per call: the first whose CurrentPointChanged delegate equals
        /// the handler. The search stops right after RemoveAt, so the index shift it causes never
        /// skips an entry.
        /// </summary>
        public void remove_CurrentPointChanged(ObvaVel.__GraphCtl_CurrentPointChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CurrentPointChangedDelegate != null)
                                        && sinkHelper.m_CurrentPointChangedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With count 1, the list has just become empty, so control falls
                                // through to release the shared connection point.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Advise happens before the delegate is stored. An event raised during Advise would reach
        /// a sink whose ScaleRefresh delegate is still null and be ignored.
        /// </summary>
        public void add_ScaleRefresh(ObvaVel.__GraphCtl_ScaleRefreshEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ScaleRefreshDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Handler matching is by Delegate.Equals, so a newly built delegate for the same method
        /// and target removes an earlier registration.
        /// </summary>
        public void remove_ScaleRefresh(ObvaVel.__GraphCtl_ScaleRefreshEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ScaleRefreshDelegate != null)
                                        && sinkHelper.m_ScaleRefreshDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Keeps the connection point while other sinks of any event are
                                // listed; only the removal that empties the list releases it.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same flow as the other add methods, storing the handler in the MouseMove field; the sink
        /// then receives the mouse arguments by reference.
        /// </summary>
        public void add_MouseMove(ObvaVel.__GraphCtl_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// A MouseMove handler that was never added, or was already removed, runs the loop to the
        /// end without changing anything.
        /// </summary>
        public void remove_MouseMove(ObvaVel.__GraphCtl_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseMoveDelegate != null)
                                        && sinkHelper.m_MouseMoveDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Breaks with the connection point still held when at least one
                                // sink, of any event, is left in the list.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the connection on first use, then advises a sink carrying only the AfterRefresh
        /// delegate.
        /// </summary>
        public void add_AfterRefresh(ObvaVel.__GraphCtl_AfterRefreshEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterRefreshDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises the matched sink with the cookie stored at add time; the cookie is what
        /// identifies the sink to the connection point.
        /// </summary>
        public void remove_AfterRefresh(ObvaVel.__GraphCtl_AfterRefreshEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_AfterRefreshDelegate != null)
                                        && sinkHelper.m_AfterRefreshDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Sinks remain when count was above 1, so the connection point is
                                // kept.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// One sink per call, stored with its cookie so remove_BeforeDrawCurves can unadvise
        /// exactly this registration.
        /// </summary>
        public void add_BeforeDrawCurves(ObvaVel.__GraphCtl_BeforeDrawCurvesEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeDrawCurvesDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// The sink is taken out of the list before Unadvise. If Unadvise throws, the sink is
        /// already gone from the list and the exception leaves the method.
        /// </summary>
        public void remove_BeforeDrawCurves(ObvaVel.__GraphCtl_BeforeDrawCurvesEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_BeforeDrawCurvesDelegate != null)
                                        && sinkHelper.m_BeforeDrawCurvesDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Same last-sink test as the other remove methods, over the list
                                // shared by all events.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same flow as add_MouseMove, storing the handler in the MouseDown field.
        /// </summary>
        public void add_MouseDown(ObvaVel.__GraphCtl_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Finds the first sink whose MouseDown delegate equals the handler. Sinks made for other
        /// events have a null MouseDown field and are skipped by the null test.
        /// </summary>
        public void remove_MouseDown(ObvaVel.__GraphCtl_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseDownDelegate != null)
                                        && sinkHelper.m_MouseDownDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With count 2, one sink is left after removal and the loop
                                // breaks; with count 1, execution falls through to the release
                                // below.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Init runs only when no connection point is held, so the first add of any event sets up
        /// the connection that all later adds share.
        /// </summary>
        public void add_MouseUp(ObvaVel.__GraphCtl_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one registration of the handler; duplicates need one call each.
        /// </summary>
        public void remove_MouseUp(ObvaVel.__GraphCtl_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseUpDelegate != null)
                                        && sinkHelper.m_MouseUpDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A false result here means this removal emptied the list, so the
                                // shared connection point is released next.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the handler in the ObjectSelectionChanged field of a freshly advised sink.
        /// </summary>
        public void add_ObjectSelectionChanged(ObvaVel.__GraphCtl_ObjectSelectionChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ObjectSelectionChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matching is per event field, so a delegate added under a different event never matches
        /// here even if it has the same target.
        /// </summary>
        public void remove_ObjectSelectionChanged(ObvaVel.__GraphCtl_ObjectSelectionChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ObjectSelectionChangedDelegate != null)
                                        && sinkHelper.m_ObjectSelectionChangedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Sinks of other events still in the list keep the connection
                                // point alive.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same flow as the other add methods, filling the DblClick field.
        /// </summary>
        public void add_DblClick(ObvaVel.__GraphCtl_DblClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Stops at the first DblClick match; later duplicates stay advised.
        /// </summary>
        public void remove_DblClick(ObvaVel.__GraphCtl_DblClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DblClickDelegate != null)
                                        && sinkHelper.m_DblClickDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Reaching the release code requires that the list held exactly
                                // one sink before this removal.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Advises a sink that forwards KeyDownEvent with its two by-ref short arguments.
        /// </summary>
        public void add_KeyDownEvent(ObvaVel.__GraphCtl_KeyDownEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Uses count from before the removal as the loop bound. The loop always breaks right after
        /// a removal, so it never reads past the shrunken list.
        /// </summary>
        public void remove_KeyDownEvent(ObvaVel.__GraphCtl_KeyDownEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_KeyDownEventDelegate != null)
                                        && sinkHelper.m_KeyDownEventDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // More than one sink before removal means at least one remains, so
                                // the connection point is kept.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the handler in the CurveNameTipChanged field; this is the one event whose
        /// argument travels by value.
        /// </summary>
        public void add_CurveNameTipChanged(ObvaVel.__GraphCtl_CurveNameTipChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ObvaVel.__GraphCtl_SinkHelper sinkHelper = new ObvaVel.__GraphCtl_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CurveNameTipChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// A null handler never matches, because Equals(null) is false for any stored delegate.
        /// </summary>
        public void remove_CurveNameTipChanged(ObvaVel.__GraphCtl_CurveNameTipChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ObvaVel.__GraphCtl_SinkHelper sinkHelper = ((ObvaVel.__GraphCtl_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CurveNameTipChangedDelegate != null)
                                        && sinkHelper.m_CurveNameTipChangedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Same last-sink test; release follows only when this removal
                                // emptied the list.
                                if ((1 < count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// The events of __GraphCtl_Event, implemented explicitly because C# takes no method as an
        /// event accessor. Each add and remove goes to the add_ and remove_ method above.
        /// </summary>
        event ObvaVel.__GraphCtl_RightClickEventHandler ObvaVel.__GraphCtl_Event.RightClick { add { this.add_RightClick(value); } remove { this.remove_RightClick(value); } }
        /// <summary>
        /// Each accessor goes straight to the matching add_ or remove_ method, so the lock and sink
        /// bookkeeping apply however the event is subscribed.
        /// </summary>
        event ObvaVel.__GraphCtl_CurrentPointChangedEventHandler ObvaVel.__GraphCtl_Event.CurrentPointChanged { add { this.add_CurrentPointChanged(value); } remove { this.remove_CurrentPointChanged(value); } }
        event ObvaVel.__GraphCtl_ScaleRefreshEventHandler ObvaVel.__GraphCtl_Event.ScaleRefresh { add { this.add_ScaleRefresh(value); } remove { this.remove_ScaleRefresh(value); } }
        event ObvaVel.__GraphCtl_MouseMoveEventHandler ObvaVel.__GraphCtl_Event.MouseMove { add { this.add_MouseMove(value); } remove { this.remove_MouseMove(value); } }
        event ObvaVel.__GraphCtl_AfterRefreshEventHandler ObvaVel.__GraphCtl_Event.AfterRefresh { add { this.add_AfterRefresh(value); } remove { this.remove_AfterRefresh(value); } }
        event ObvaVel.__GraphCtl_BeforeDrawCurvesEventHandler ObvaVel.__GraphCtl_Event.BeforeDrawCurves { add { this.add_BeforeDrawCurves(value); } remove { this.remove_BeforeDrawCurves(value); } }
        event ObvaVel.__GraphCtl_MouseDownEventHandler ObvaVel.__GraphCtl_Event.MouseDown { add { this.add_MouseDown(value); } remove { this.remove_MouseDown(value); } }
        event ObvaVel.__GraphCtl_MouseUpEventHandler ObvaVel.__GraphCtl_Event.MouseUp { add { this.add_MouseUp(value); } remove { this.remove_MouseUp(value); } }
        event ObvaVel.__GraphCtl_ObjectSelectionChangedEventHandler ObvaVel.__GraphCtl_Event.ObjectSelectionChanged { add { this.add_ObjectSelectionChanged(value); } remove { this.remove_ObjectSelectionChanged(value); } }
        event ObvaVel.__GraphCtl_DblClickEventHandler ObvaVel.__GraphCtl_Event.DblClick { add { this.add_DblClick(value); } remove { this.remove_DblClick(value); } }
        event ObvaVel.__GraphCtl_KeyDownEventEventHandler ObvaVel.__GraphCtl_Event.KeyDownEvent { add { this.add_KeyDownEvent(value); } remove { this.remove_KeyDownEvent(value); } }
        event ObvaVel.__GraphCtl_CurveNameTipChangedEventHandler ObvaVel.__GraphCtl_Event.CurveNameTipChanged { add { this.add_CurveNameTipChanged(value); } remove { this.remove_CurveNameTipChanged(value); } }
        
        /// <summary>
        /// Only casts and stores the container. An object that does not implement
        /// IConnectionPointContainer fails here with InvalidCastException, while the connection
        /// point itself is looked up on the first add.
        /// </summary>
        public __GraphCtl_EventProvider(object ConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(ConnectionPointContainer));
        }
        
        /// <summary>
        /// Unadvises every sink still in the list by its cookie and releases the connection point,
        /// as the remove methods do for the last sink, then suppresses finalization. Like the other
        /// providers' dispose it lets no exception out.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                try
                {
                    if ((this.m_ConnectionPoint != null))
                    {
                        // Runs only when m_ConnectionPoint is set. Init creates the point and the
                        // list together and the last remove clears both, so the list is non-null
                        // here.
                        foreach (ObvaVel.__GraphCtl_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        // Releases the runtime wrapper's reference once all cookies are unadvised.
                        // An exception partway through skips the remaining sinks and is swallowed
                        // by the empty catch.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
            // Outside both the lock and the try, so it runs even if unadvising or releasing threw.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink of the same shape as __GraphCtl_SinkHelper for the __BarGraph interface, with six
    /// events. It uses the same COM visibility attributes and one cookie plus one delegate per
    /// instance.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __BarGraph_SinkHelper : ObvaVel.__BarGraph
    {
        
        /// <summary>
        /// Cookie returned by Advise for this sink, needed to unadvise it later; 0 until set.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Six delegate fields, one per __BarGraph event. A sink forwards only through the ones
        /// that are non-null.
        /// </summary>
        public ObvaVel.__BarGraph_RightClickEventHandler m_RightClickDelegate;
        
        public ObvaVel.__BarGraph_DataProcessStartEventHandler m_DataProcessStartDelegate;
        
        public ObvaVel.__BarGraph_DataProcessEndEventHandler m_DataProcessEndDelegate;
        
        public ObvaVel.__BarGraph_CurrentPointChangedEventHandler m_CurrentPointChangedDelegate;
        
        public ObvaVel.__BarGraph_ScaleRefreshEventHandler m_ScaleRefreshDelegate;
        
        public ObvaVel.__BarGraph_MouseMoveEventHandler m_MouseMoveDelegate;
        
        /// <summary>
        /// The null check makes calls for events this sink was not set up for return without doing
        /// anything.
        /// </summary>
        public void RightClick()
        {
            if ((this.m_RightClickDelegate != null))
            {
                this.m_RightClickDelegate();
            }
        }
        
        /// <summary>
        /// Forwards only when a DataProcessStart delegate is stored; no arguments are passed.
        /// </summary>
        public void DataProcessStart()
        {
            if ((this.m_DataProcessStartDelegate != null))
            {
                this.m_DataProcessStartDelegate();
            }
        }
        
        public void DataProcessEnd()
        {
            if ((this.m_DataProcessEndDelegate != null))
            {
                this.m_DataProcessEndDelegate();
            }
        }
        
        public void CurrentPointChanged()
        {
            if ((this.m_CurrentPointChangedDelegate != null))
            {
                this.m_CurrentPointChangedDelegate();
            }
        }
        
        public void ScaleRefresh()
        {
            if ((this.m_ScaleRefreshDelegate != null))
            {
                this.m_ScaleRefreshDelegate();
            }
        }
        
        /// <summary>
        /// Arguments go by reference, so values a handler writes to button, shift, x or y are what
        /// the caller sees after the call.
        /// </summary>
        public void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(ref  button, ref  shift, ref  x, ref  y);
            }
        }
        
        /// <summary>
        /// Internal constructor, so only this assembly creates these sinks. Each starts with cookie
        /// 0 and all six delegates null, the same values the runtime would give anyway.
        /// </summary>
        internal __BarGraph_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_RightClickDelegate = null;
            this.m_DataProcessStartDelegate = null;
            this.m_DataProcessEndDelegate = null;
            this.m_CurrentPointChangedDelegate = null;
            this.m_ScaleRefreshDelegate = null;
            this.m_MouseMoveDelegate = null;
        }
    }
}
