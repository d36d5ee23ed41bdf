/*
 * Runs an in-process HTTP listener on a free loopback port so tests can stand in for a web
 * service. The constructor picks the port, starts the listener and starts a background thread.
 * That thread answers each request with the text the caller's function builds from it. Each
 * request goes into Requests only after its response is closed, so Next hands back requests that
 * have already been answered. Dispose closes the listener, which ends the serving loop.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Enterprise.Tests
{
    /// <summary>
    /// A small HTTP server on 127.0.0.1 for the framework's tests: records each request and
    /// answers it with the given text.
    /// </summary>
    public sealed class TestHttpServer : IDisposable
    {
        /// <summary>
        /// One recorded request: the URL path without its query, the raw Cookie header (null when
        /// the request sent none), and the body decoded as UTF-8.
        /// </summary>
        public class Received
        {
            public string Path;
            public string Cookie;
            public string Body;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly Func<Received, string> answer;
        /// <summary>
        /// Filled by the serving thread and drained by Next, so the test thread can wait for a
        /// request without extra locking.
        /// </summary>
        public readonly BlockingCollection<Received> Requests = new BlockingCollection<Received>();
        public readonly int Port;

        public TestHttpServer(Func<Received, string> answer)
        {
            this.answer = answer;
            Port = FreePort();
            // HttpListener prefixes must end in a slash, and binding the literal loopback address
            // keeps the listener off other interfaces.
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            // As a background thread it does not keep the test process alive.
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public static int FreePort()
        {
            // Port 0 lets the OS choose an unused port; it is read back from the bound endpoint,
            // then the socket is released so HttpListener can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext blocks until a request arrives; after Dispose closes the listener it
                // throws, and returning here ends the thread.
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                var received = new Received { Path = ctx.Request.Url.AbsolutePath, Cookie = ctx.Request.Headers["Cookie"] };
                // The whole body is read before answer is called, so the answer function can
                // inspect it.
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    received.Body = reader.ReadToEnd();
                // A null answer sends an empty body.
                byte[] body = Encoding.UTF8.GetBytes(answer(received) ?? "");
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
                // Added after Close, so a request taken from Next has already had its reply sent.
                Requests.Add(received);
            }
        }

        /// <summary>
        /// The next request, or null when none comes within the time.
        /// </summary>
        public Received Next(int milliseconds = 5000)
        {
            Received received;
            // The timeout turns a request that never came into a null the test can assert on.
            return Requests.TryTake(out received, milliseconds) ? received : null;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
