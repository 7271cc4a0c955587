/*
 * A loopback HTTP server for tests: the constructor finds a free port, starts an HttpListener on
 * it and hands it to a background thread that serves one request at a time. For each request the
 * thread records the method, path, body and headers in Requests, asks Reply for a status and body,
 * and writes that back as JSON. Reply may be swapped by a test at any time, and Dispose closes the
 * listener, which ends the serving thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SelraRio.Tests
{
    /// <summary>
    /// A small local HTTP peer for tests: listens on 127.0.0.1 on a free port, answers every
    /// request with what Reply gives for (path, body) and keeps each request it got.
    /// Tests that point API.Api at it share static state: put them in [Collection("Api")].
    /// </summary>
    public sealed class ApiPeer : IDisposable
    {
        public class Request
        {
            public string Method, Path, Body;
            public NameValueCollection Headers;
        }

        readonly HttpListener listener = new HttpListener();
        public string BaseUrl { get; }
        /// <summary>
        /// By default every request gets status 200 with an empty body.
        /// </summary>
        public Func<string, string, (int Status, string Body)> Reply { get; set; } = (path, body) => (200, "");
        public List<Request> Requests { get; } = new List<Request>();

        public ApiPeer()
        {
            // Binding a TcpListener to port 0 makes the OS pick a free port; it is stopped
            // straight away so HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose has closed the listener, and returning here is
                // what ends the background thread.
                try { ctx = listener.GetContext(); } catch { return; }
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var path = ctx.Request.Url.AbsolutePath;
                // The serving thread adds to the list while the test thread reads it, so tests
                // that read Requests while requests are still arriving can lock the same list.
                lock (Requests)
                    Requests.Add(new Request { Method = ctx.Request.HttpMethod, Path = path, Body = body, Headers = ctx.Request.Headers });
                var (status, text) = Reply(path, body);
                // A Reply that gives a null body sends an empty one; ContentLength64 is set from
                // the encoded bytes, so the UTF-8 length of Persian text is counted correctly.
                var bytes = Encoding.UTF8.GetBytes(text ?? "");
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
