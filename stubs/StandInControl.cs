// Stand-in for a control's COM connection points. On Windows the graph control's COM server is
// the connection point container that the event providers advise their sinks on; that server
// can't be had here. This one is made with the source interfaces it fires, keeps each advised sink
// under its cookie, and raises an event as the control does: by calling the source interface's
// method on every advised sink.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class StandInControl : IConnectionPointContainer
    {
        // CONNECT_E_NOCONNECTION: no such connection point, or no such connection.
        internal const int NoConnection = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, StandInConnectionPoint> connectionPoints = new Dictionary<Guid, StandInConnectionPoint>();

        public StandInControl(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                connectionPoints.Add(sourceInterface.GUID, new StandInConnectionPoint(sourceInterface));
            }
        }

        /// <summary>
        /// The connection point that fires the given source interface.
        /// </summary>
        public StandInConnectionPoint this[Type sourceInterface]
        {
            get { return connectionPoints[sourceInterface.GUID]; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            StandInConnectionPoint connectionPoint;
            if (!connectionPoints.TryGetValue(riid, out connectionPoint))
            {
                throw new COMException("The control has no connection point for " + riid, NoConnection);
            }
            ppCP = connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }
    }

    public class StandInConnectionPoint : IConnectionPoint
    {
        private readonly Type sourceInterface;

        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();

        private int lastCookie;

        internal StandInConnectionPoint(Type sourceInterface)
        {
            this.sourceInterface = sourceInterface;
        }

        /// <summary>
        /// How many sinks are advised now.
        /// </summary>
        public int SinkCount
        {
            get { return sinks.Count; }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised under cookie " + dwCookie, StandInControl.NoConnection);
            }
        }

        /// <summary>
        /// Calls the source interface's method of that name on every advised sink, in the order
        /// they were advised. What a sink writes to a ref argument is left in args.
        /// </summary>
        public void Raise(string eventName, params object[] args)
        {
            MethodInfo method = sourceInterface.GetMethod(eventName);
            if (method == null)
            {
                throw new ArgumentException(sourceInterface.Name + " has no event " + eventName, "eventName");
            }
            foreach (object sink in sinks.Values.ToList())
            {
                method.Invoke(sink, args);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
