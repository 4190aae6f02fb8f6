// The HTTP listener the HTTP stand-ins share: answers each request on 127.0.0.1:<port> with what the
// server's handler makes of it, until disposed.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace MelroLor.StubServers
{
    internal sealed class HttpStandIn : IDisposable
    {
        /// <summary>An answer: HTTP status, content type and body text (UTF-8).</summary>
        public struct Answer
        {
            public int Status;
            public string ContentType;
            public string Body;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Func<HttpListenerRequest, string, Answer> handler;

        /// <param name="handler">Gets the request and its body text; returns the answer.</param>
        public HttpStandIn(int port, Func<HttpListenerRequest, string, Answer> handler)
        {
            this.handler = handler;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer1(context));
            }
        }

        private void Answer1(HttpListenerContext context)
        {
            Answer answer;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                answer = handler(context.Request, body);
            }
            catch (Exception ex)
            {
                answer = new Answer { Status = 500, ContentType = "text/plain", Body = ex.Message };
            }
            var bytes = Encoding.UTF8.GetBytes(answer.Body ?? "");
            context.Response.StatusCode = answer.Status;
            context.Response.ContentType = answer.ContentType + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
