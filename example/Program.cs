// A caller's use of the line graph's events. The control here is the stand-in of stubs/, so the
// events are the ones named on the command line, raised as the control would raise them.
namespace Example
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using ObvaVel;
    using Stubs;

    public static class Program
    {
        /// <summary>
        /// Printed with every usage error. It lists the argument forms that Parse accepts.
        /// </summary>
        private const string Accepted = "accepted: rightclick, dblclick, move:X,Y, key:CODE, tip:TEXT";

        public static int Main(string[] args)
        {
            // Only the line graph's source interface is given, so the control holds a single
            // connection point, and the indexer returns that point.
            var control = new StandInControl(typeof(__GraphCtl));
            StandInConnectionPoint point = control[typeof(__GraphCtl)];

            // What the runtime does for graph.RightClick += handler on the real control.
            Type provider = typeof(__GraphCtl_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            // The provider gets the control as its connection point container. Handlers added
            // through it are advised as sinks on point.
            var graph = (__GraphCtl_Event)Activator.CreateInstance(provider, control);

            // Kept in a variable so that the very same delegate can be removed after the raises.
            // The other handlers are lambdas that are never removed.
            __GraphCtl_RightClickEventHandler onRightClick = () => Console.WriteLine("RightClick");
            graph.RightClick += onRightClick;
            graph.DblClick += () => Console.WriteLine("DblClick");
            // Of its ref parameters this handler only reads x and y. Parse always passes 0 for
            // button and shift.
            graph.MouseMove += (ref short button, ref short shift, ref float x, ref float y) => Console.WriteLine("MouseMove to x={0}, y={1}", x, y);
            graph.KeyDownEvent += (ref short keyCode, ref short shift) => Console.WriteLine("KeyDownEvent with key code {0}", keyCode);
            graph.CurveNameTipChanged += tip => Console.WriteLine("CurveNameTipChanged to \"{0}\"", tip);

            // All arguments are parsed before any event is raised. One bad argument therefore ends
            // the run with exit code 2 and nothing raised.
            var raises = new List<Action>();
            foreach (string arg in args)
            {
                Action raise = Parse(arg, point);
                if (raise == null)
                {
                    Console.Error.WriteLine("unknown argument '{0}'; {1}", arg, Accepted);
                    return 2;
                }
                raises.Add(raise);
            }
            // Running with no arguments at all is also a usage error.
            if (raises.Count == 0)
            {
                Console.Error.WriteLine("name the events to raise; " + Accepted);
                return 2;
            }
            foreach (Action raise in raises)
            {
                raise();
            }

            // Only the RightClick handler is removed. The RightClick raise that follows shows
            // whether a removed handler is still called.
            graph.RightClick -= onRightClick;
            Console.WriteLine("RightClick handler removed");
            point.Raise("RightClick");
            return 0;
        }

        // The raise that an argument names, or null for an argument that is not accepted.
        private static Action Parse(string arg, StandInConnectionPoint point)
        {
            // Splitting at the first colon only keeps any later colons in the value, so tip:a:b
            // gives the tip a:b. An argument with no colon has a null value.
            string[] parts = arg.Split(new[] { ':' }, 2);
            string value = parts.Length == 2 ? parts[1] : null;
            // Only move uses the comma split: move:1.5,2 gives the two strings 1.5 and 2.
            string[] xy = value == null ? new string[0] : value.Split(',');
            float x, y;
            short code;
            switch (parts[0])
            {
                case "rightclick":
                    // An event without data rejects any value, even an empty one, so rightclick:
                    // is not accepted.
                    return value == null ? () => point.Raise("RightClick") : (Action)null;
                case "dblclick":
                    return value == null ? () => point.Raise("DblClick") : (Action)null;
                case "move":
                    // Exactly two numbers are required, read with the invariant culture so that a
                    // dot is the decimal mark. move:1,5,2 has three parts and is rejected.
                    if (xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                        && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                    {
                        // Button and shift are passed as boxed shorts, matching the types of the
                        // source method's parameters.
                        return () => point.Raise("MouseMove", (short)0, (short)0, x, y);
                    }
                    return null;
                case "key":
                    // A missing value makes TryParse fail. The code must fit in a short, so key:27
                    // is accepted and key:40000 is not.
                    if (short.TryParse(value, out code))
                    {
                        return () => point.Raise("KeyDownEvent", code, (short)0);
                    }
                    return null;
                case "tip":
                    // Any text after the colon is accepted, including none, so tip: raises the
                    // event with an empty string.
                    return value == null ? null : (Action)(() => point.Raise("CurveNameTipChanged", value));
            }
            // Names are matched exactly, so RightClick with capitals falls through to here.
            return null;
        }
    }
}
