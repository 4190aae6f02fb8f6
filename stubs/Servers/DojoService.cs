// Stands in for the Dojo card-terminal REST service the till calls at Settings.DojoBaseUrl (Checkout's card sale,
// OrdersForm's card refund, WebSettings' terminal list), on http://127.0.0.1:<port>/:
//   GET  /pac/terminals                                    -> {"terminals":[{"tid","status"}]}
//   POST /pac/terminals/{tid}/transactions                 {"type":"SALE","amount"} or {"type":"REFUND","amountInMinorUnit"}
//                                                          -> 201 {"requestId","location"}
//   GET  /pac/terminals/{tid}/transactions/{requestId}     -> the transaction: "notifications" and, once finished,
//                                                             "transactionResult" and the amounts
//   PUT  /pac/terminals/{tid}/transactions/{requestId}/signature {"accepted"} -> 202
// Every call needs "Authorization: Basic base64(<name>:<key>)"; failures answer {"userMessage"} with 400/401/404/409.
// Each status poll moves the transaction one step: PRESENT_CARD, then PIN_ENTRY, then TRANSACTION_FINISHED with
// SUCCESSFUL. An amount whose pence are 99 (e.g. 1299) stops at SIGNATURE_VERIFICATION until the signature answer:
// accepted -> SUCCESSFUL, rejected -> UNSUCCESSFUL. A terminal takes one transaction at a time.
// Args (name=value): port (50838), key (stand-in-key), terminals (comma separated, T1).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace MelroLor.StubServers
{
    /// <summary>
    /// Keeps each transaction in memory and moves it one step forward only when the till polls its
    /// status, unlike a real Dojo terminal, which moves on as the customer uses the card whether or
    /// not anyone is polling.
    /// </summary>
    public class DojoService : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, Transaction> _transactions = new ConcurrentDictionary<string, Transaction>();
        private readonly Dictionary<string, Transaction> _busy = new Dictionary<string, Transaction>();

        public int Port { get; }
        public string ApiKey { get; }
        public string[] Terminals { get; }

        public static IDisposable Start(string[] args)
        {
            return new DojoService(args);
        }

        public DojoService(string[] args)
        {
            var options = args.Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : "");
            string Option(string name, string fallback) => options.TryGetValue(name, out var value) ? value : fallback;
            Port = int.Parse(Option("port", "50838"));
            ApiKey = Option("key", "stand-in-key");
            Terminals = Option("terminals", "T1").Split(',');
            _listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
            _listener.Start();
            Task.Run(Listen);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Answer(context.Response, 400, new { userMessage = ex.Message });
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            var body = new StreamReader(request.InputStream).ReadToEnd();
            Console.WriteLine($"till> {request.HttpMethod} {request.Url.AbsolutePath} {body}");
            if (!Authorised(request.Headers["Authorization"]))
            {
                Answer(response, 401, new { userMessage = "Invalid API key" });
                return;
            }
            var path = request.Url.AbsolutePath.Trim('/').Split('/');
            if (path.Length < 2 || path[0] != "pac" || path[1] != "terminals")
            {
                Answer(response, 404, new { userMessage = "Not found" });
                return;
            }
            if (path.Length == 2 && request.HttpMethod == "GET")
            {
                lock (_busy)
                    Answer(response, 200, new { terminals = Terminals.Select(t => new { tid = t, status = _busy.ContainsKey(t) ? "BUSY" : "AVAILABLE" }) });
                return;
            }
            if (path.Length < 4 || !Terminals.Contains(path[2]) || path[3] != "transactions")
            {
                Answer(response, 404, new { userMessage = "Unknown terminal " + (path.Length > 2 ? path[2] : "") });
                return;
            }
            var terminal = path[2];
            if (path.Length == 4 && request.HttpMethod == "POST")
            {
                Begin(response, terminal, JObject.Parse(body));
                return;
            }
            if (path.Length < 5 || !_transactions.TryGetValue(path[4], out var transaction) || transaction.Terminal != terminal)
            {
                Answer(response, 404, new { userMessage = "Unknown transaction" });
                return;
            }
            if (path.Length == 5 && request.HttpMethod == "GET")
                Answer(response, 200, Poll(transaction));
            else if (path.Length == 6 && path[5] == "signature" && request.HttpMethod == "PUT")
                Sign(response, transaction, (bool)JObject.Parse(body)["accepted"]);
            else
                Answer(response, 404, new { userMessage = "Not found" });
        }

        private bool Authorised(string header)
        {
            if (header == null || !header.StartsWith("Basic ")) return false;
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6)));
            return pair.Substring(pair.IndexOf(':') + 1) == ApiKey;
        }

        private void Begin(HttpListenerResponse response, string terminal, JObject sent)
        {
            var type = (string)sent["type"];
            var amount = (int?)(sent["amount"] ?? sent["amountInMinorUnit"]) ?? 0;
            if ((type != "SALE" && type != "REFUND") || amount <= 0)
            {
                Answer(response, 400, new { userMessage = "A SALE or REFUND of an amount above 0 is needed" });
                return;
            }
            var transaction = new Transaction { Terminal = terminal, RequestId = Guid.NewGuid().ToString("N"), Type = type, Amount = amount, Currency = (string)sent["currency"] ?? "GBP" };
            lock (_busy)
            {
                if (_busy.ContainsKey(terminal))
                {
                    Answer(response, 409, new { userMessage = "Terminal " + terminal + " is busy" });
                    return;
                }
                _busy[terminal] = transaction;
            }
            _transactions[transaction.RequestId] = transaction;
            Answer(response, 201, new { requestId = transaction.RequestId, location = $"/pac/terminals/{terminal}/transactions/{transaction.RequestId}" });
        }

        /// <summary>Moves the transaction one step and gives its state.</summary>
        private object Poll(Transaction t)
        {
            lock (t)
            {
                switch (t.Step)
                {
                    case null: t.Step = "PRESENT_CARD"; break;
                    case "PRESENT_CARD": t.Step = t.Amount % 100 == 99 ? "SIGNATURE_VERIFICATION" : "PIN_ENTRY"; break;
                    case "SIGNATURE_VERIFICATION": if (t.Accepted != null) Finish(t, t.Accepted == true ? "SUCCESSFUL" : "UNSUCCESSFUL"); break;
                    case "PIN_ENTRY": Finish(t, "SUCCESSFUL"); break;
                }
                var state = new JObject
                {
                    ["requestId"] = t.RequestId, ["transactionType"] = t.Type, ["currency"] = t.Currency,
                    ["amountBase"] = t.Amount, ["notifications"] = new JArray(t.Step)
                };
                if (t.Result != null)
                {
                    state["transactionResult"] = t.Result;
                    state["transactionId"] = t.TransactionId;
                    state["transactionTime"] = t.Time;
                    state["amountTotal"] = t.Result == "SUCCESSFUL" ? t.Amount : 0;
                    state["amountGratuity"] = 0;
                    state["amountCashback"] = 0;
                    // The auth code here is only the first six characters of the generated
                    // transaction id, upper-cased, whereas a real approval carries the code that
                    // the card issuer's authorisation returned.
                    state["authCode"] = t.Result == "SUCCESSFUL" ? t.TransactionId.Substring(0, 6).ToUpper() : null;
                    // The card scheme, payment method and masked card number are fixed values
                    // here, whatever card a real terminal would have read.
                    state["cardSchemeName"] = "VISA";
                    state["paymentMethod"] = "CARD_PRESENT";
                    state["cardHolderVerificationMethod"] = t.Amount % 100 == 99 ? "SIGNATURE" : "PIN";
                    state["primaryAccountNumber"] = "************0119";
                }
                return state;
            }
        }

        private void Finish(Transaction t, string result)
        {
            t.Step = "TRANSACTION_FINISHED";
            t.Result = result;
            t.TransactionId = Guid.NewGuid().ToString("N");
            t.Time = DateTime.Now;
            lock (_busy) _busy.Remove(t.Terminal);
        }

        private void Sign(HttpListenerResponse response, Transaction t, bool accepted)
        {
            lock (t)
            {
                if (t.Step != "SIGNATURE_VERIFICATION" || t.Accepted != null)
                {
                    Answer(response, 409, new { userMessage = "No signature is awaited" });
                    return;
                }
                t.Accepted = accepted;
            }
            response.StatusCode = 202;
            response.Close();
        }

        private static void Answer(HttpListenerResponse response, int status, object content)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(content));
            Console.WriteLine($"terminal> {status} {Encoding.UTF8.GetString(bytes)}");
            response.StatusCode = status;
            response.ContentType = "application/json";
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        private class Transaction
        {
            public string Terminal, RequestId, Type, Currency, Step, Result, TransactionId;
            public int Amount;
            public bool? Accepted;
            public DateTime Time;
        }
    }
}
