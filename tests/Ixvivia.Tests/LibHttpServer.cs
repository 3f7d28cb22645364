/*
 * Runs a loopback HttpListener on a free port for the tests. A background thread accepts requests
 * and hands each one to the thread pool, where the caller's handler writes the response and the
 * server then closes it.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Ixvivia.Tests
{
    /// <summary>A tiny HTTP server on a free 127.0.0.1 port; each request runs the handler on its own thread.</summary>
    public sealed class LibHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public string Url { get; }

        public LibHttpServer(Action<HttpListenerContext> handle)
        {
            // Binding to port 0 makes the OS pick a free port. That port is read, released, and
            // then used for the HttpListener prefix.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    // Dispose closes the listener, so GetContext throws and the outer catch ends
                    // the thread.
                    while (listener.IsListening)
                    {
                        var context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ =>
                        {
                            // Handler exceptions are swallowed. The response is closed only when
                            // the handler returns normally.
                            try { handle(context); context.Response.Close(); } catch (Exception) { }
                        });
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Writes the body without closing the response. The server closes it once the handler
        /// returns.
        /// </summary>
        public static void Reply(HttpListenerContext context, int status, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
