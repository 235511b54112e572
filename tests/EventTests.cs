namespace ObvaVel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using Stubs;
    using TALTAREN_General40;
    using Xunit;

    /// <summary>
    /// Each test makes its own control, provider, log and counters, so no state is shared between
    /// tests.
    /// </summary>
    public class EventTests
    {
        /// <summary>
        /// Gives the drawing events distinct references, so Assert.Same can tell the one a handler
        /// wrote from the one that was raised.
        /// </summary>
        private class Drawing : DrawingClass
        {
        }

        // Stands for a curve of the COM server: the legend only hands the reference through.
        private class CurveProxy : RealProxy
        {
            /// <summary>
            /// Passing CurveClass to RealProxy lets GetTransparentProxy return an object that casts
            /// to that interface. Any call on it reaches Invoke and throws, so the test can only
            /// compare references.
            /// </summary>
            public CurveProxy() : base(typeof(CurveClass))
            {
            }

            public override IMessage Invoke(IMessage msg)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Handle takes no arguments and returns nothing, so it binds only to parameterless events.
        /// Every event named in the InlineData rows below is one of those.
        /// </summary>
        private class Counter
        {
            public int Count;

            public void Handle()
            {
                Count++;
            }
        }

        // Creates the provider as the runtime does for control.Event += handler: the type that the
        // event interface names, with the control as its connection point container.
        private static object Events(Type eventInterface, StandInControl control)
        {
            ComEventInterfaceAttribute attribute = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
            // The provider is built through a constructor that takes the control as its only
            // argument. The generic overload below only casts this result to the event interface.
            return Activator.CreateInstance(attribute.EventProvider, control);
        }

        private static T Events<T>(StandInControl control)
        {
            return (T)Events(typeof(T), control);
        }

        private static Type Source(Type eventInterface)
        {
            return eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;
        }

        // Adds or removes counter.Handle as a handler of the named event, through the event interface.
        private static void Handle(object events, Type eventInterface, string eventName, Counter counter, bool add)
        {
            EventInfo evt = eventInterface.GetEvent(eventName);
            // Two delegates made this way for the same counter are equal. A removal therefore
            // matches a handler added earlier for that counter, even though it is a new delegate
            // object.
            Delegate handler = Delegate.CreateDelegate(evt.EventHandlerType, counter, "Handle");
            if (add)
            {
                evt.AddEventHandler(events, handler);
            }
            else
            {
                evt.RemoveEventHandler(events, handler);
            }
        }

        // Raises one event and checks that it reached its own handler alone; returns the arguments
        // as the handler left them.
        private static object[] RaiseAlone(StandInConnectionPoint point, List<string> log, string eventName, params object[] args)
        {
            // All handlers of a test share one log, so clearing it first leaves only what this one
            // raise caused.
            log.Clear();
            point.Raise(eventName, args);
            // Raise calls the named method on every sink. A log holding just this name shows that
            // each sink passed on only its own event.
            Assert.Equal(new[] { eventName }, log);
            // Raise hands this array to each sink, so values written to ref parameters are visible
            // here.
            return args;
        }

        [Fact]
        public void LineGraphEventsReachTheirOwnHandlers()
        {
            var control = new StandInControl(typeof(__GraphCtl));
            var events = Events<__GraphCtl_Event>(control);
            var point = control[typeof(__GraphCtl)];
            var log = new List<string>();
            object selected = new object();
            Drawing after = new Drawing(), before = new Drawing();
            string tip = null;
            events.RightClick += () => log.Add("RightClick");
            events.CurrentPointChanged += () => log.Add("CurrentPointChanged");
            events.ScaleRefresh += () => log.Add("ScaleRefresh");
            events.MouseMove += (ref short button, ref short shift, ref float x, ref float y) => { log.Add("MouseMove"); x += 1; y += 2; };
            events.AfterRefresh += (ref DrawingClass dc) => { log.Add("AfterRefresh"); dc = after; };
            events.BeforeDrawCurves += (ref DrawingClass dc) => { log.Add("BeforeDrawCurves"); dc = before; };
            events.MouseDown += (ref short button, ref short shift, ref float x, ref float y) => { log.Add("MouseDown"); button = 2; };
            events.MouseUp += (ref short button, ref short shift, ref float x, ref float y) => { log.Add("MouseUp"); shift = 1; };
            events.ObjectSelectionChanged += (ref object obj) => { log.Add("ObjectSelectionChanged"); obj = selected; };
            events.DblClick += () => log.Add("DblClick");
            events.KeyDownEvent += (ref short keyCode, ref short shift) => { log.Add("KeyDownEvent"); keyCode = 0; };
            events.CurveNameTipChanged += newTip => { log.Add("CurveNameTipChanged"); tip = newTip; };
            // Twelve handlers, one per event, give twelve sinks, because each added handler is
            // advised as its own sink.
            Assert.Equal(12, point.SinkCount);

            RaiseAlone(point, log, "RightClick");
            RaiseAlone(point, log, "CurrentPointChanged");
            RaiseAlone(point, log, "ScaleRefresh");
            RaiseAlone(point, log, "DblClick");
            // MouseMove's handler adds 1 to x and 2 to y, so 10f and 20f come back as 11f and 22f.
            // Button and shift stay 1 and 0.
            Assert.Equal(new object[] { (short)1, (short)0, 11f, 22f }, RaiseAlone(point, log, "MouseMove", (short)1, (short)0, 10f, 20f));
            Assert.Equal(new object[] { (short)2, (short)0, 10f, 20f }, RaiseAlone(point, log, "MouseDown", (short)1, (short)0, 10f, 20f));
            Assert.Equal(new object[] { (short)1, (short)1, 10f, 20f }, RaiseAlone(point, log, "MouseUp", (short)1, (short)0, 10f, 20f));
            // The key handler sets the code to 0 and leaves shift alone, so 27 and 4 come back as
            // 0 and 4.
            Assert.Equal(new object[] { (short)0, (short)4 }, RaiseAlone(point, log, "KeyDownEvent", (short)27, (short)4));
            // A fresh object goes in and the handler replaces it, so the first argument must come
            // back as the very object selected.
            Assert.Same(selected, RaiseAlone(point, log, "ObjectSelectionChanged", new object())[0]);
            Assert.Same(after, RaiseAlone(point, log, "AfterRefresh", new Drawing())[0]);
            Assert.Same(before, RaiseAlone(point, log, "BeforeDrawCurves", new Drawing())[0]);
            RaiseAlone(point, log, "CurveNameTipChanged", "Pressure");
            Assert.Equal("Pressure", tip);
        }

        [Fact]
        public void BarGraphEventsReachTheirOwnHandlers()
        {
            var control = new StandInControl(typeof(__BarGraph));
            var events = Events<__BarGraph_Event>(control);
            var point = control[typeof(__BarGraph)];
            var log = new List<string>();
            events.RightClick += () => log.Add("RightClick");
            events.DataProcessStart += () => log.Add("DataProcessStart");
            events.DataProcessEnd += () => log.Add("DataProcessEnd");
            events.CurrentPointChanged += () => log.Add("CurrentPointChanged");
            events.ScaleRefresh += () => log.Add("ScaleRefresh");
            events.MouseMove += (ref short button, ref short shift, ref float x, ref float y) => { log.Add("MouseMove"); button = 0; x = -x; y = -y; };
            Assert.Equal(6, point.SinkCount);

            RaiseAlone(point, log, "RightClick");
            RaiseAlone(point, log, "DataProcessStart");
            RaiseAlone(point, log, "DataProcessEnd");
            RaiseAlone(point, log, "CurrentPointChanged");
            RaiseAlone(point, log, "ScaleRefresh");
            Assert.Equal(new object[] { (short)0, (short)2, -3f, -4f }, RaiseAlone(point, log, "MouseMove", (short)1, (short)2, 3f, 4f));
        }

        [Fact]
        public void LegendEventsReachTheirOwnHandlers()
        {
            var control = new StandInControl(typeof(__LineLegend));
            var events = Events<__LineLegend_Event>(control);
            var point = control[typeof(__LineLegend)];
            var log = new List<string>();
            var curve = (CurveClass)new CurveProxy().GetTransparentProxy();
            CurveClass received = null;
            events.SelectedCurve += (ref CurveClass selected) => { log.Add("SelectedCurve"); received = selected; };
            events.DblClick += () => log.Add("DblClick");
            events.RightClick += () => log.Add("RightClick");

            Assert.Same(curve, RaiseAlone(point, log, "SelectedCurve", curve)[0]);
            Assert.Same(curve, received);
            RaiseAlone(point, log, "DblClick");
            RaiseAlone(point, log, "RightClick");
        }

        // A handler of another event stays added throughout: all the events of one provider share
        // one sink list, and removing the very last sink releases the connection point, which only
        // a real COM object allows.
        [Theory]
        [InlineData(typeof(__GraphCtl_Event), "RightClick", "DblClick")]
        [InlineData(typeof(__BarGraph_Event), "RightClick", "ScaleRefresh")]
        [InlineData(typeof(__LineLegend_Event), "RightClick", "DblClick")]
        public void RemovingAHandlerStopsThatOneAlone(Type eventInterface, string eventName, string otherEventName)
        {
            var control = new StandInControl(Source(eventInterface));
            var point = control[Source(eventInterface)];
            object events = Events(eventInterface, control);
            Counter first = new Counter(), second = new Counter(), neverAdded = new Counter(), other = new Counter();

            // Removing a handler that was never added is expected to do nothing. Neither this
            // removal nor the later one throws or changes the count.
            Handle(events, eventInterface, eventName, neverAdded, false);
            Handle(events, eventInterface, otherEventName, other, true);
            Handle(events, eventInterface, eventName, first, true);
            Handle(events, eventInterface, eventName, second, true);
            Handle(events, eventInterface, eventName, neverAdded, false);
            // The three sinks belong to other, first and second.
            Assert.Equal(3, point.SinkCount);

            Handle(events, eventInterface, eventName, first, false);
            Assert.Equal(2, point.SinkCount);
            point.Raise(eventName);
            // Raise reaches every remaining sink, including the one made for the other event.
            // other staying at 0 shows that sink passes on only its own event, and first at 0
            // shows its removal took effect.
            Assert.Equal(new[] { 0, 1, 0 }, new[] { first.Count, second.Count, other.Count });

            // Adding second again makes a second sink for the same handler, so the next raise
            // calls it twice and its count goes from 1 to 3.
            Handle(events, eventInterface, eventName, second, true);
            point.Raise(eventName);
            Assert.Equal(3, second.Count);
            // Each removal takes away one of second's two sinks. The raise after the first removal
            // adds one call, 3 to 4. After the second removal the count stays at 4, and only
            // other's sink is left.
            Handle(events, eventInterface, eventName, second, false);
            point.Raise(eventName);
            Assert.Equal(4, second.Count);
            Handle(events, eventInterface, eventName, second, false);
            point.Raise(eventName);
            Assert.Equal(4, second.Count);
            Assert.Equal(1, point.SinkCount);
        }

        [Fact]
        public void AddingAHandlerWithoutTheConnectionPointThrows()
        {
            var control = new StandInControl(typeof(__BarGraph));
            var events = Events<__GraphCtl_Event>(control);

            var thrown = Assert.Throws<COMException>(() => events.RightClick += () => { });
            Assert.Equal(unchecked((int)0x80040200), thrown.ErrorCode);
            // The failed add must leave no sink on the point the control does have.
            Assert.Equal(0, control[typeof(__BarGraph)].SinkCount);
        }

        [Theory]
        [InlineData(typeof(__GraphCtl_Event), "RightClick", "DblClick")]
        [InlineData(typeof(__BarGraph_Event), "RightClick", "ScaleRefresh")]
        [InlineData(typeof(__LineLegend_Event), "RightClick", "DblClick")]
        public void DisposeUnadvisesEverySink(Type eventInterface, string eventName, string otherEventName)
        {
            var control = new StandInControl(Source(eventInterface));
            var point = control[Source(eventInterface)];
            object events = Events(eventInterface, control);
            var counter = new Counter();
            Handle(events, eventInterface, eventName, counter, true);
            Handle(events, eventInterface, eventName, counter, true);
            Handle(events, eventInterface, otherEventName, counter, true);
            // The same counter added twice to one event and once to another still makes three
            // sinks.
            Assert.Equal(3, point.SinkCount);

            ((IDisposable)events).Dispose();
            // Dispose is expected to unadvise all three, so neither raise below reaches the
            // counter.
            Assert.Equal(0, point.SinkCount);
            point.Raise(eventName);
            point.Raise(otherEventName);
            Assert.Equal(0, counter.Count);
        }

        [Fact]
        public void ComImportClassesKeepTheDispIdsOfTheirInterfaces()
        {
            var mismatches = new List<string>();
            // Checks every imported class in the assembly that holds GraphCtlClass, against each
            // interface it implements.
            foreach (Type coclass in typeof(GraphCtlClass).Assembly.GetTypes().Where(t => t.IsClass && t.IsImport))
            {
                foreach (Type implemented in coclass.GetInterfaces())
                {
                    // GetInterfaceMap pairs each interface method with the class method that
                    // implements it at the same index, so the two DispIds can be compared.
                    InterfaceMapping map = coclass.GetInterfaceMap(implemented);
                    for (int i = 0; i < map.InterfaceMethods.Length; i++)
                    {
                        DispIdAttribute expected = map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>();
                        DispIdAttribute actual = map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>();
                        // A method with no DispId on either side is skipped. Only two different
                        // values count as a mismatch, and each one is listed by class, method and
                        // interface.
                        if (expected != null && actual != null && expected.Value != actual.Value)
                        {
                            mismatches.Add(coclass.Name + "." + map.TargetMethods[i].Name + " for " + implemented.Name);
                        }
                    }
                }
            }
            Assert.Empty(mismatches);
        }
    }
}
