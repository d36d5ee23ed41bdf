/*
 * Drives the upload/download control's generated event provider against a connection point whose
 * sinks and disconnections it records. The provider type is looked up by name, created by
 * reflection with its constructor allowed to be non-public, and its add_ and remove_ event
 * accessors are invoked by name. Adding handlers connects sinks under cookies 1, 2 and 3; an error
 * raised on the point reaches each sink; removing a handler and then disposing the provider are
 * checked against the cookies passed to Unadvise, in order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 017's event providers connect managed handlers to the upload/download control's connection points: one sink
    /// and one cookie per handler, removed by handler, all disconnected on Dispose. The control is a COM object the
    /// runtime reaches them through; here a connection point of the test's own stands in for it.
    /// </summary>
    public class FenmeTiaEventProviderTests
    {
        /// <summary>
        /// One object serves as both container and connection point: FindConnectionPoint returns
        /// itself for any interface id, and the members the test does not use throw
        /// NotSupportedException.
        /// </summary>
        private sealed class ConnectionPoint : IConnectionPoint, IConnectionPointContainer
        {
            /// <summary>
            /// Maps each cookie it handed out to the sink connected under it; Unadvise removes the
            /// entry.
            /// </summary>
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            /// <summary>
            /// Cookies in the order Unadvise was called, so the tests can check both which sinks
            /// were disconnected and in what order.
            /// </summary>
            public readonly List<int> Unadvised = new List<int>();
            private int nextCookie = 1;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                // Cookies start at 1 and grow by one per Advise, so the n-th handler added gets
                // cookie n.
                pdwCookie = nextCookie++;
                Sinks[pdwCookie] = pUnkSink;
            }

            public void Unadvise(int dwCookie)
            {
                Sinks.Remove(dwCookie);
                Unadvised.Add(dwCookie);
            }

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { ppCP = this; }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

            /// <summary>Raises OnError on every connected sink, as the control does.</summary>
            public void RaiseError(int code, string message, string detail)
            {
                // Iterates over a copy of the sinks so the dictionary can change while the loop
                // runs.
                foreach (object sink in new List<object>(Sinks.Values))
                    ((FenmeTia._IFileUploadManagerEvents)sink).OnError(code, message, detail);
            }
        }

        private static object NewProvider(ConnectionPoint control)
        {
            // Passing true makes GetType throw when the type is missing instead of returning null.
            Type type = typeof(FenmeTia._IFileUploadManagerEvents_SinkHelper).Assembly.GetType("FenmeTia._IFileUploadManagerEvents_EventProvider", true);
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);
        }

        private static void Call(object provider, string method, Delegate handler)
        {
            // Looks up a public method by its exact name, such as add_OnError, and passes the
            // delegate as its single argument.
            provider.GetType().GetMethod(method).Invoke(provider, new object[] { handler });
        }

        [Fact]
        public void ErrorEventsReachEachConnectedHandlerUntilItIsRemovedOrTheProviderIsDisposed()
        {
            var control = new ConnectionPoint();
            object provider = NewProvider(control);
            var first = new List<string>();
            var second = new List<string>();
            int clicks = 0;
            FenmeTia._IFileUploadManagerEvents_OnErrorEventHandler onFirst = (code, message, detail) => first.Add(code + ":" + message + ":" + detail);
            FenmeTia._IFileUploadManagerEvents_OnErrorEventHandler onSecond = (code, message, detail) => second.Add(code + ":" + message);
            FenmeTia._IFileUploadManagerEvents_OnTransfer_ClickEventHandler onClick = () => clicks++;

            Call(provider, "add_OnError", onFirst);
            Call(provider, "add_OnError", onSecond);
            Call(provider, "add_OnTransfer_Click", onClick);
            // Each handler gets its own sink, including the click handler, giving three
            // connections.
            Assert.Equal(3, control.Sinks.Count);

            control.RaiseError(7, "disk full", "C:");
            Assert.Equal(new[] { "7:disk full:C:" }, first);
            Assert.Equal(new[] { "7:disk full" }, second);
            // The sink of the click handler ignores OnError, so the click counter stays at zero.
            Assert.Equal(0, clicks);

            // Removing a handler disconnects only its own sink.
            Call(provider, "remove_OnError", onFirst);
            // Only cookie 1, the sink of the first handler, is disconnected; the second handler
            // still gets the next error.
            Assert.Equal(new[] { 1 }, control.Unadvised);
            control.RaiseError(8, "again", "");
            Assert.Single(first);
            Assert.Equal(2, second.Count);

            // Dispose disconnects every sink still connected.
            ((IDisposable)provider).Dispose();
            // Dispose disconnects the sinks that are still connected, cookies 2 and 3 in that
            // order, after the earlier 1, and leaves none.
            Assert.Equal(new[] { 1, 2, 3 }, control.Unadvised);
            Assert.Empty(control.Sinks);
        }
    }
}
