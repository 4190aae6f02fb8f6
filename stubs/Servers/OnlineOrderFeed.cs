// What the online order feeds' stand-ins (ZPosFeed, JustEatFeed, FranchiseFeed) share: an HTTP server on
// 127.0.0.1 that lists the orders placed on it (JSON, in the feed's own format) on its order address
// until the till's answer on its reply address names them, and records every answer.
//   POST /place    an order (one JSON object) to list; also Place(json)
//   GET  /replies  the answers recorded so far, as a JSON list of strings; also Replies
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace MelroLor.StubServers
{
    public abstract class OnlineOrderFeed : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<KeyValuePair<string, string>> _orders = new List<KeyValuePair<string, string>>();
        private readonly List<string> _replies = new List<string>();
        private readonly string _orderPath, _replyPath, _orderIdField, _replyIdField;

        /// <param name="orderIdField">the order's id field</param>
        /// <param name="replyIdField">the answer's field (JSON or form) naming the order</param>
        protected OnlineOrderFeed(int port, string orderPath, string replyPath, string orderIdField, string replyIdField)
        {
            _orderPath = orderPath;
            _replyPath = replyPath;
            _orderIdField = orderIdField;
            _replyIdField = replyIdField;
            BaseUrl = "http://127.0.0.1:" + port;
            _listener.Prefixes.Add(BaseUrl + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string BaseUrl { get; }

        public string OrderUrl => BaseUrl + _orderPath;

        public string ReplyUrl => BaseUrl + _replyPath;

        public void Place(string orderJson)
        {
            lock (_orders)
                _orders.Add(new KeyValuePair<string, string>(Field(orderJson, _orderIdField), orderJson));
        }

        public string[] Replies
        {
            get { lock (_replies) return _replies.ToArray(); }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string path = context.Request.Url.AbsolutePath;
                string answer;
                int status = 200;
                try
                {
                    answer = Answer(path, body);
                }
                catch (Exception ex)
                {
                    status = 400;
                    answer = ex.Message;
                }
                if (answer == null)
                {
                    status = 404;
                    answer = "";
                }

                var bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>The answer to a request; null when the address is none of the feed's.</summary>
        private string Answer(string path, string body)
        {
            if (path == "/place")
            {
                Place(body);
                return "{}";
            }
            if (path == "/replies")
                return Json(Replies);
            if (string.Equals(path, _replyPath, StringComparison.OrdinalIgnoreCase))
            {
                lock (_replies)
                    _replies.Add(body);
                var id = Field(body, _replyIdField);
                lock (_orders)
                    _orders.RemoveAll(order => order.Key == id);
                return "true";
            }
            if (string.Equals(path, _orderPath, StringComparison.OrdinalIgnoreCase))
            {
                lock (_orders)
                    return "[" + string.Join(",", _orders.Select(order => order.Value)) + "]";
            }
            return null;
        }

        /// <summary>A top-level field of a JSON object, or of a form-encoded body.</summary>
        private static string Field(string body, string name)
        {
            if (body.TrimStart().StartsWith("{"))
            {
                using (var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(body), XmlDictionaryReaderQuotas.Max))
                    return XElement.Load(reader).Element(name)?.Value;
            }
            return body.Split('&').Select(pair => pair.Split(new[] { '=' }, 2))
                .Where(pair => pair.Length == 2 && Uri.UnescapeDataString(pair[0]) == name)
                .Select(pair => Uri.UnescapeDataString(pair[1].Replace('+', ' '))).FirstOrDefault();
        }

        private static string Json(string[] values)
        {
            var stream = new MemoryStream();
            new DataContractJsonSerializer(typeof(string[])).WriteObject(stream, values);
            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }
}
