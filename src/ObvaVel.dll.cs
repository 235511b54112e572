/*
 * Connects COM connection-point events to .NET delegates for a bar graph and a line legend, and
 * declares the bar graph as an imported COM class. Each event provider gets the source object as
 * an IConnectionPointContainer. The first handler added for any event finds the connection point
 * for the event interface and creates an empty sink list. Every later add creates one sink object,
 * advises it to get a cookie, stores the handler in it and appends it to the list. A remove
 * unadvises the first matching sink and releases the connection point once the last sink is gone,
 * and Dispose unadvises whatever sinks remain; all of these steps run under a lock on the
 * provider.
 */
namespace ObvaVel
{
    internal sealed partial class __BarGraph_EventProvider : __BarGraph_Event, System.IDisposable
    {

        // IConnectionPointContainer object used to communicate with the connectable object
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        // The event sink helpers.
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // Associated IConnectionPoint for the event interface
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called by the add methods whenever m_ConnectionPoint is null: on the first subscription,
        /// and again after a remove method has torn the connection down. It sets the connection
        /// point and creates a new, empty sink list, so both fields become usable together.
        /// </summary>
        private void Init()
        {

            // Interface identifier of the graph's event interface; it must match what the source
            // exposes or FindConnectionPoint fails.
            System.Guid tempIID = typeof(__BarGraph).GUID;
            // Needs the constructor to have stored a source that implements
            // IConnectionPointContainer; the out argument writes the found connection point
            // straight into the field.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempIID, out m_ConnectionPoint);

            // Starts empty; every add method appends exactly one sink per call.
            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }

        /// <summary>
        /// Each call makes its own sink and its own Advise call. Adding the same handler twice
        /// therefore gives two sinks with two cookies, both advised, and two remove calls are
        /// needed to detach both.
        /// </summary>
        public void add_RightClick(__BarGraph_RightClickEventHandler handler)
        {

            // Locks on the provider object itself. Add, remove and Finalize all take this same
            // lock, so the list and the connection point are never changed by two calls on one
            // provider at once.
            System.Threading.Monitor.Enter(this);
            try
            {

                // Null before the first subscription and again after the last handler was removed;
                // in both cases the connection is rebuilt here.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
              
                //Create a new sink 
                __BarGraph_SinkHelper newSink = new __BarGraph_SinkHelper();
                int tempCookie;
                // The cookie returned by Advise is the only handle the remove methods and Finalize
                // have for detaching this sink later.
                m_ConnectionPoint.Advise(newSink, out tempCookie);
                // Kept on the sink so that removal needs only the list entry to find its cookie.
                newSink.m_dwCookie = tempCookie;

                // Add the delegate to the internal sinkHelper. When events are fired the 
                // delegates in the sink helper are invoked.
                newSink.m_RightClickDelegate = handler;
                // Reached only after Advise returned; if Advise throws, the sink is not listed and
                // the finally still releases the lock.
                m_aEventSinkHelpers.Add(newSink);
                                
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes at most one subscription: the first sink, in list order, whose RightClick
        /// delegate equals handler. Delegate equality compares target and method, so a freshly
        /// created delegate for the same method on the same object also matches. A handler that was
        /// never added does nothing.
        /// </summary>
        public void remove_RightClick( __BarGraph_RightClickEventHandler handler )
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                // Null before any add and after the last sink was removed, in which case there is
                // nothing to detach.
                if (m_aEventSinkHelpers != null)
                {

                    // Count is taken once before the loop. This is safe because the loop breaks
                    // right after RemoveAt, so the shortened list is never indexed with the old
                    // count.
                    int aCount = m_aEventSinkHelpers.Count;
                    int i;

                    for (i = 0; i < aCount; i++)
                    {
                        __BarGraph_SinkHelper sinkHelper = (__BarGraph_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test comes first so that Equals is called only on a delegate
                        // that is present.
                        if ((sinkHelper.m_RightClickDelegate != null) && sinkHelper.m_RightClickDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Detaches exactly the sink that add_RightClick advised, using the
                            // cookie that method stored on it.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // aCount is the size before RemoveAt, so 1 means the list is now
                            // empty. With one RightClick sink and one MouseMove sink, aCount is 2
                            // and the connection stays; a later removal of the MouseMove handler
                            // sees 1 and tears it down.
                            if (aCount == 1)
                            {
                                // With no sinks left, the provider drops its runtime wrapper
                                // reference to the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Nulling both fields returns the provider to its starting state,
                                // so the next add runs Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Leaves after the first match, so one call removes one subscription
                            // even when the handler was added several times.
                            break;
                        }
                    }

                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// The same steps as add_RightClick, except that the handler goes into the sink's
        /// DataProcessStart field.
        /// </summary>
        public void add_DataProcessStart(__BarGraph_DataProcessStartEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
              
                //Create a new sink 
                __BarGraph_SinkHelper newSink = new __BarGraph_SinkHelper();
                int tempCookie;
                // All six events share this one connection point and one list; a DataProcessStart
                // sink sits beside the sinks of the other events.
                m_ConnectionPoint.Advise(newSink, out tempCookie);
                newSink.m_dwCookie = tempCookie;

                // Add the delegate to the internal sinkHelper. When events are fired the 
                // delegates in the sink helper are invoked.
                newSink.m_DataProcessStartDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
                                
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Matches only on the DataProcessStart field, so the same handler stays attached to any
        /// other event it was added to.
        /// </summary>
        public void remove_DataProcessStart( __BarGraph_DataProcessStartEventHandler handler )
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {

                    int aCount = m_aEventSinkHelpers.Count;
                    int i;

                    for (i = 0; i < aCount; i++)
                    {
                        __BarGraph_SinkHelper sinkHelper = (__BarGraph_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_DataProcessStartDelegate != null) && sinkHelper.m_DataProcessStartDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // The count covers sinks of every event, so the connection stays open
                            // while any event still has a handler.
                            if (aCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }

                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// The same steps as add_RightClick, storing the handler in the DataProcessEnd field.
        /// </summary>
        public void add_DataProcessEnd(__BarGraph_DataProcessEndEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
              
                //Create a new sink 
                __BarGraph_SinkHelper newSink = new __BarGraph_SinkHelper();
                int tempCookie;
                m_ConnectionPoint.Advise(newSink, out tempCookie);
                newSink.m_dwCookie = tempCookie;

                // Add the delegate to the internal sinkHelper. When events are fired the 
                // delegates in the sink helper are invoked.
                newSink.m_DataProcessEndDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
                                
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first sink whose DataProcessEnd delegate equals handler, as
        /// remove_RightClick does for its field.
        /// </summary>
        public void remove_DataProcessEnd( __BarGraph_DataProcessEndEventHandler handler )
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {

                    int aCount = m_aEventSinkHelpers.Count;
                    int i;

                    for (i = 0; i < aCount; i++)
                    {
                        __BarGraph_SinkHelper sinkHelper = (__BarGraph_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_DataProcessEndDelegate != null) && sinkHelper.m_DataProcessEndDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // Tears down only when this was the provider's last sink of any event.
                            if (aCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }

                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// The same steps as add_RightClick, storing the handler in the CurrentPointChanged field.
        /// </summary>
        public void add_CurrentPointChanged(__BarGraph_CurrentPointChangedEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
              
                //Create a new sink 
                __BarGraph_SinkHelper newSink = new __BarGraph_SinkHelper();
                int tempCookie;
                m_ConnectionPoint.Advise(newSink, out tempCookie);
                newSink.m_dwCookie = tempCookie;

                // Add the delegate to the internal sinkHelper. When events are fired the 
                // delegates in the sink helper are invoked.
                newSink.m_CurrentPointChangedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
                                
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Finds the first sink whose CurrentPointChanged delegate equals handler, then unadvises
        /// and drops it.
        /// </summary>
        public void remove_CurrentPointChanged( __BarGraph_CurrentPointChangedEventHandler handler )
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {

                    int aCount = m_aEventSinkHelpers.Count;
                    int i;

                    for (i = 0; i < aCount; i++)
                    {
                        __BarGraph_SinkHelper sinkHelper = (__BarGraph_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_CurrentPointChangedDelegate != null) && sinkHelper.m_CurrentPointChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (aCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }

                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// The same steps as add_RightClick, storing the handler in the ScaleRefresh field.
        /// </summary>
        public void add_ScaleRefresh(__BarGraph_ScaleRefreshEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
              
                //Create a new sink 
                __BarGraph_SinkHelper newSink = new __BarGraph_SinkHelper();
                int tempCookie;
                m_ConnectionPoint.Advise(newSink, out tempCookie);
                newSink.m_dwCookie = tempCookie;

                // Add the delegate to the internal sinkHelper. When events are fired the 
                // delegates in the sink helper are invoked.
                newSink.m_ScaleRefreshDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
                                
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes one ScaleRefresh subscription and closes the connection if it was the last sink.
        /// </summary>
        public void remove_ScaleRefresh( __BarGraph_ScaleRefreshEventHandler handler )
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {

                    int aCount = m_aEventSinkHelpers.Count;
                    int i;

                    for (i = 0; i < aCount; i++)
                    {
                        __BarGraph_SinkHelper sinkHelper = (__BarGraph_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_ScaleRefreshDelegate != null) && sinkHelper.m_ScaleRefreshDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (aCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }

                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// The same steps as add_RightClick, storing the handler in the MouseMove field.
        /// </summary>
        public void add_MouseMove(__BarGraph_MouseMoveEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
              
                //Create a new sink 
                __BarGraph_SinkHelper newSink = new __BarGraph_SinkHelper();
                int tempCookie;
                m_ConnectionPoint.Advise(newSink, out tempCookie);
                newSink.m_dwCookie = tempCookie;

                // Add the delegate to the internal sinkHelper. When events are fired the 
                // delegates in the sink helper are invoked.
                newSink.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
                                
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes one MouseMove subscription, matched by delegate equality on that field only.
        /// </summary>
        public void remove_MouseMove( __BarGraph_MouseMoveEventHandler handler )
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {

                    int aCount = m_aEventSinkHelpers.Count;
                    int i;

                    for (i = 0; i < aCount; i++)
                    {
                        __BarGraph_SinkHelper sinkHelper = (__BarGraph_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_MouseMoveDelegate != null) && sinkHelper.m_MouseMoveDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (aCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }

                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        // The events of __BarGraph_Event, implemented explicitly because C# takes no method as an event
        // accessor. Each add and remove goes to the add_ and remove_ method above.
        event __BarGraph_RightClickEventHandler __BarGraph_Event.RightClick { add { add_RightClick(value); } remove { remove_RightClick(value); } }
        /// <summary>
        /// Every += or -= on these interface events lands in one of the add_ or remove_ methods, so
        /// each += advises one new sink.
        /// </summary>
        event __BarGraph_DataProcessStartEventHandler __BarGraph_Event.DataProcessStart { add { add_DataProcessStart(value); } remove { remove_DataProcessStart(value); } }
        event __BarGraph_DataProcessEndEventHandler __BarGraph_Event.DataProcessEnd { add { add_DataProcessEnd(value); } remove { remove_DataProcessEnd(value); } }
        event __BarGraph_CurrentPointChangedEventHandler __BarGraph_Event.CurrentPointChanged { add { add_CurrentPointChanged(value); } remove { remove_CurrentPointChanged(value); } }
        event __BarGraph_ScaleRefreshEventHandler __BarGraph_Event.ScaleRefresh { add { add_ScaleRefresh(value); } remove { remove_ScaleRefresh(value); } }
        event __BarGraph_MouseMoveEventHandler __BarGraph_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }

        /// <summary>
        /// Only stores the source; no COM call happens until the first handler is added. The cast
        /// throws InvalidCastException if container does not implement IConnectionPointContainer.
        /// </summary>
        public __BarGraph_EventProvider(System.Object container)
        {

            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;

        }

        #region IDisposable Members

        /// <summary>
        /// Unadvises every sink still in the list by its cookie and releases the connection point,
        /// as the remove methods do for the last sink. Named Finalize as Dispose calls it; like a
        /// finalizer it lets no exception out.
        /// </summary>
        public void Finalize()
        {

            // Takes the same lock as add and remove, so teardown waits for any subscription change
            // in progress on this provider.
            System.Threading.Monitor.Enter(this);
            try
            {

                // Null if no handler was ever added or the last one was removed, leaving nothing
                // to detach. When it is set, Init has also created the sink list.
                if (m_ConnectionPoint != null)
                {

                    // Detaches the remaining sinks of every event type, in list order.
                    foreach (__BarGraph_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // Released once, after all its sinks have been unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // The lock is released even when an exception was swallowed above.
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Runs the same teardown as Finalize, then tells the garbage collector not to finalize
        /// this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion

    }

    /// <summary>
    /// Object handed to Advise for the legend's event interface: the source calls its three
    /// methods, and each forwards to its own delegate field only when that field is set.
    /// ClassInterfaceType.None gives COM no class interface beyond the implemented one, and FHidden
    /// marks the type as hidden in a type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __LineLegend_SinkHelper : __LineLegend
    {

        /// <summary>
        /// The provider's add methods set exactly one of these three fields per sink; the
        /// constructor leaves the other two null.
        /// </summary>
        public __LineLegend_SelectedCurveEventHandler   m_SelectedCurveDelegate;
        public __LineLegend_DblClickEventHandler        m_DblClickDelegate;
        public __LineLegend_RightClickEventHandler      m_RightClickDelegate;

        /// <summary>
        /// Zero until the add method stores the cookie returned by Advise.
        /// </summary>
        public int m_dwCookie;


        /// <summary>
        /// curve is passed by reference through to the delegate, so a handler that reassigns it
        /// changes the caller's variable.
        /// </summary>
        public void SelectedCurve(ref CurveClass curve)
        {
            // Sinks made for DblClick or RightClick leave this null, so they ignore SelectedCurve
            // calls from the source.
            if ( m_SelectedCurveDelegate != null )
                m_SelectedCurveDelegate( ref curve );
        }

        public void DblClick()
        {
            // Null on every sink not made by add_DblClick, so only DblClick sinks react.
            if ( m_DblClickDelegate != null )
                m_DblClickDelegate();
        }

        public void RightClick()
        {
            // Only sinks made by add_RightClick carry this delegate.
            if ( m_RightClickDelegate != null )
                m_RightClickDelegate();
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the legend's event provider, creates
        /// sinks.
        /// </summary>
        internal __LineLegend_SinkHelper()
        {

            m_dwCookie = 0;
            m_SelectedCurveDelegate = null;
            m_DblClickDelegate = null;
            m_RightClickDelegate = null;

        }

    }

    internal sealed partial class __LineLegend_EventProvider : __LineLegend_Event, System.IDisposable
    {

        // IConnectionPointContainer object used to communicate with the connectable object
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        // The event sink helpers.
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // Associated IConnectionPoint for the event interface
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs on the first legend subscription and after the last one was removed; it sets the
        /// connection point and a new empty list together.
        /// </summary>
        private void Init()
        {

            // Interface identifier of the legend's event interface; it must match what the source
            // exposes or FindConnectionPoint fails.
            System.Guid tempIID = typeof(__LineLegend).GUID;
            // Needs a container that implements IConnectionPointContainer, as cast in the
            // constructor.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempIID, out m_ConnectionPoint);

            // Holds one __LineLegend_SinkHelper per add call, for all three legend events.
            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }

        /// <summary>
        /// Creates a sink, advises it, stores the cookie, and then sets only its SelectedCurve
        /// field before listing it.
        /// </summary>
        public void add_SelectedCurve(__LineLegend_SelectedCurveEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
              
                //Create a new sink 
                __LineLegend_SinkHelper newSink = new __LineLegend_SinkHelper();
                int tempCookie;
                // If Advise throws, nothing is listed and the finally still releases the lock.
                m_ConnectionPoint.Advise(newSink, out tempCookie);
                newSink.m_dwCookie = tempCookie;

                // Add the delegate to the internal sinkHelper. When events are fired the 
                // delegates in the sink helper are invoked.
                newSink.m_SelectedCurveDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
                                
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first sink whose SelectedCurve delegate equals handler. Sinks for the other
        /// two events have that field null from the sink constructor, so they never match.
        /// </summary>
        public void remove_SelectedCurve( __LineLegend_SelectedCurveEventHandler handler )
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {

                    int aCount = m_aEventSinkHelpers.Count;
                    int i;

                    for (i = 0; i < aCount; i++)
                    {
                        __LineLegend_SinkHelper sinkHelper = (__LineLegend_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_SelectedCurveDelegate != null) && sinkHelper.m_SelectedCurveDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // 1 means the list held only this sink; with no sinks of any legend
                            // event left, the connection is released and both fields are cleared
                            // for a later Init.
                            if (aCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }

                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Same steps as add_SelectedCurve, storing the handler in the DblClick field.
        /// </summary>
        public void add_DblClick(__LineLegend_DblClickEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
              
                //Create a new sink 
                __LineLegend_SinkHelper newSink = new __LineLegend_SinkHelper();
                int tempCookie;
                m_ConnectionPoint.Advise(newSink, out tempCookie);
                newSink.m_dwCookie = tempCookie;

                // Add the delegate to the internal sinkHelper. When events are fired the 
                // delegates in the sink helper are invoked.
                newSink.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
                                
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes one DblClick subscription; sinks of other events never match because their
        /// DblClick field is null.
        /// </summary>
        public void remove_DblClick( __LineLegend_DblClickEventHandler handler )
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {

                    int aCount = m_aEventSinkHelpers.Count;
                    int i;

                    for (i = 0; i < aCount; i++)
                    {
                        __LineLegend_SinkHelper sinkHelper = (__LineLegend_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_DblClickDelegate != null) && sinkHelper.m_DblClickDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (aCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }

                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Same steps as add_SelectedCurve, storing the handler in the RightClick field.
        /// </summary>
        public void add_RightClick(__LineLegend_RightClickEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
              
                //Create a new sink 
                __LineLegend_SinkHelper newSink = new __LineLegend_SinkHelper();
                int tempCookie;
                m_ConnectionPoint.Advise(newSink, out tempCookie);
                newSink.m_dwCookie = tempCookie;

                // Add the delegate to the internal sinkHelper. When events are fired the 
                // delegates in the sink helper are invoked.
                newSink.m_RightClickDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
                                
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Removes the first matching RightClick sink, unadvising it by its stored cookie.
        /// </summary>
        public void remove_RightClick( __LineLegend_RightClickEventHandler handler )
        {

            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {

                    int aCount = m_aEventSinkHelpers.Count;
                    int i;

                    for (i = 0; i < aCount; i++)
                    {
                        __LineLegend_SinkHelper sinkHelper = (__LineLegend_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_RightClickDelegate != null) && sinkHelper.m_RightClickDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (aCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }

                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        // The events of __LineLegend_Event, implemented explicitly because C# takes no method as an event
        // accessor. Each add and remove goes to the add_ and remove_ method above.
        event __LineLegend_SelectedCurveEventHandler __LineLegend_Event.SelectedCurve { add { add_SelectedCurve(value); } remove { remove_SelectedCurve(value); } }
        /// <summary>
        /// += and -= on the interface events go through these accessors to the add_ and remove_
        /// methods above.
        /// </summary>
        event __LineLegend_DblClickEventHandler __LineLegend_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event __LineLegend_RightClickEventHandler __LineLegend_Event.RightClick { add { add_RightClick(value); } remove { remove_RightClick(value); } }

        /// <summary>
        /// Stores the source without contacting it; the first add does the COM work. The cast
        /// throws if container does not implement IConnectionPointContainer.
        /// </summary>
        public __LineLegend_EventProvider(System.Object container)
        {

            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;

        }

        #region IDisposable Members

        /// <summary>
        /// Unadvises every sink still in the list by its cookie and releases the connection point,
        /// as the remove methods do for the last sink. Named Finalize as Dispose calls it; like a
        /// finalizer it lets no exception out.
        /// </summary>
        public void Finalize()
        {

            // Same lock as the legend's add and remove methods.
            System.Threading.Monitor.Enter(this);
            try
            {

                // When set, the list was created with it by Init, so the loop below has a list to
                // walk.
                if (m_ConnectionPoint != null)
                {

                    // Unadvises every sink still listed, whatever event it serves.
                    foreach (__LineLegend_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // Released after all listed sinks have been detached.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Runs the teardown in Finalize, then tells the garbage collector not to finalize this
        /// object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion

    }

    /// <summary>
    /// Imported COM class: the runtime creates instances through COM using the Guid, and every
    /// member body is supplied by the runtime. ComSourceInterfaces names __BarGraph as the outgoing
    /// interface; the string is a list of interface names separated and ended by null characters.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B424AE81-0902-4CB9-825A-3ABA509599C9")]
    [System.Runtime.InteropServices.ComSourceInterfaces("ObvaVel.__BarGraph\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class BarGraphClass : BarGraph, _BarGraph, ObvaVel.__BarGraph_Event
    {
        /// <summary>
        /// extern with InternalCall means the runtime supplies the body and routes the call to the
        /// COM object by the DispId. pDraw is passed by reference as an interface, in and out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809363)]
        public virtual extern void PrintGraph([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref TALTAREN_General40.DrawingClass pDraw, [System.Runtime.InteropServices.In] float Left, [System.Runtime.InteropServices.In] float Top, [System.Runtime.InteropServices.In] float Width, [System.Runtime.InteropServices.In] float Height);
        /// <summary>
        /// MarshalAs Struct passes each object argument as a VARIANT, so any value a VARIANT can
        /// hold may be given for the axis limits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809366)]
        public virtual extern void SetOverideScale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object rNewXAxisMin, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object rNewXAxisMax, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object rNewYAxisMin, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object rNewYAxisMax);
        /// <summary>
        /// No arguments; the effect is entirely on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809369)]
        public virtual extern void Refresh();
        /// <summary>
        /// Takes the limits as four floats: X minimum and maximum, then Y minimum and maximum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809370)]
        public virtual extern void SetDisplayLimits([System.Runtime.InteropServices.In] float parmMinX, [System.Runtime.InteropServices.In] float parmMaxX, [System.Runtime.InteropServices.In] float parmMinY, [System.Runtime.InteropServices.In] float parmMaxY);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809371)]
        public virtual extern void SetOverideFontSize([System.Runtime.InteropServices.In] short iNewSize);
        /// <summary>
        /// Takes a multiplier and an offset, in that order; SetYUnits has the same shape for the Y
        /// axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809372)]
        public virtual extern void SetXUnits([System.Runtime.InteropServices.In] float rNewMultiplier, [System.Runtime.InteropServices.In] float rNewOffset);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809373)]
        public virtual extern void SetYUnits([System.Runtime.InteropServices.In] float rNewMultiplier, [System.Runtime.InteropServices.In] float rNewOffset);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809374)]
        public virtual extern void ZoomOut();
        /// <summary>
        /// All three arguments are passed by reference in and out, and the float result comes back
        /// as the return value; ScaleY follows the same pattern with high.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809390)]
        public virtual extern float ScaleX([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float wide, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short mode_from, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short mode_to);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809391)]
        public virtual extern float ScaleY([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float high, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short mode_from, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short mode_to);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809392)]
        public virtual extern void SetBarUnits([System.Runtime.InteropServices.In] float vData);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809393)]
        public virtual extern void ActivateBar([System.Runtime.InteropServices.In] short BarHandle);
        /// <summary>
        /// max comes before min, and both are passed by reference in and out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809394)]
        public virtual extern void SetBarScale([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float max, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float min);
        /// <summary>
        /// ComAliasName stdole.OLE_COLOR tags the uint color arguments as OLE colors. The Optional
        /// attribute marks the second value and its two colors as optional in COM, and BarHandle is
        /// passed by reference in and out like the rest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809395)]
        public virtual extern void InitBar([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float Value, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR"), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref uint parmColor, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR"), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref uint parmcolorout, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool hide, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short BarHandle, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref float Value2, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR"), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref uint parmcolor2, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR"), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref uint parmcolorout2);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809396)]
        public virtual extern void DeactivateBar();
        /// <summary>
        /// Color here is a plain int rather than an OLE_COLOR uint as in InitBar; size is marked
        /// Optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809397)]
        public virtual extern void AddSymbol([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short SType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float Y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Color, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref float size);
        /// <summary>
        /// extern events: the class holds no delegate field, and subscriptions go through the
        /// runtime's COM event support for the source interface instead.
        /// </summary>
        public virtual extern event ObvaVel.__BarGraph_RightClickEventHandler RightClick;
        public virtual extern event ObvaVel.__BarGraph_DataProcessStartEventHandler DataProcessStart;
        public virtual extern event ObvaVel.__BarGraph_DataProcessEndEventHandler DataProcessEnd;
        public virtual extern event ObvaVel.__BarGraph_CurrentPointChangedEventHandler CurrentPointChanged;
        public virtual extern event ObvaVel.__BarGraph_ScaleRefreshEventHandler ScaleRefresh;
        public virtual extern event ObvaVel.__BarGraph_MouseMoveEventHandler MouseMove;
    }
}
