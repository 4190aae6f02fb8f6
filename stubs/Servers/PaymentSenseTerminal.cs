// Stands in for the PaymentSense card terminal as the till's PaymentSense library (004) reaches it: a WebSocket
// server on 127.0.0.1 over TLS (the library always dials wss://<CONNECTURI>/<pac|pat>/?token=<key>&api-version=V0),
// with a self-signed certificate for "localhost" made at start. It speaks the library's own JSON-RPC message classes.
//   /pac/  the till asks: connectedTerminals, terminalDetails, sale, refund, cancelTransaction, duplicate,
//          reportXBalance, reportZBalance, reportEndOfDay, reportBanking.
//   /pat/  pay at table, the terminal asks the till: PayAtTable (or a "pay <table|*> <tip pence>" text on /waiter/)
//          asks for the tables, locks one, asks for its receipt, pays it with the tip and unlocks it.
// Rules: a token other than the key closes the socket with 1002; a request for another tpi gets error -32075.
// A sale or refund shows PRESENT CARD and takes the card after card-delay ms; a cancel before then cancels it.
// An amount whose pence are 99 (e.g. 1299) asks the till to check the signature: accepted -> SUCCESSFUL,
// rejected -> VOID. Reports total what this terminal took since the last Z balance or end of day, which start a new session.
// Args (name=value): port (50837), key (stand-in-key), tpi (T1), card-delay (1000).
using MelroLor.PaymentSense.Enums;
using MelroLor.PaymentSense.ErrorMessages.PAT;
using MelroLor.PaymentSense.Model;
using MelroLor.PaymentSense.RequestMessages.PAC;
using MelroLor.PaymentSense.RequestMessages.PAT;
using MelroLor.PaymentSense.ResponseMessages;
using MelroLor.PaymentSense.ResponseMessages.PAT;
using Mono.Security.X509;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace MelroLor.StubServers
{
    /// <summary>
    /// One in-memory terminal whose card reads and approvals are made up from the amount and a
    /// timer, with no card reader or bank behind it, so every outcome and total it gives comes from
    /// this class alone.
    /// </summary>
    public class PaymentSenseTerminal : IDisposable
    {
        private const string Currency = "GBP";
        private static readonly JsonSerializerSettings Json = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
        private static readonly Dictionary<string, ReportType> Reports = new Dictionary<string, ReportType>
        {
            { ConnectCommands.XReport, ReportType.XReport }, { ConnectCommands.ZReport, ReportType.ZReport },
            { ConnectCommands.EndofDayReport, ReportType.EndofDayReport }, { ConnectCommands.BankingReport, ReportType.BankingReport }
        };

        private readonly WebSocketServer _server;
        private readonly object _gate = new object();
        private readonly ConcurrentDictionary<int, TaskCompletionSource<JObject>> _answers = new ConcurrentDictionary<int, TaskCompletionSource<JObject>>();
        private int _lastRequestId = 99;
        private int _lastTransactionNumber;
        private CancellationTokenSource _cardWait;
        private TransactionResponseResult _last;
        private List<TransactionResponseResult> _session = new List<TransactionResponseResult>();
        private List<TransactionResponseResult> _previousSession = new List<TransactionResponseResult>();
        private DateTime _sessionStart = DateTime.Now;
        private Session _patTill;

        public int Port { get; }
        public string ApiKey { get; }
        public string Tpi { get; }
        public int CardDelay { get; }

        public static IDisposable Start(string[] args)
        {
            return new PaymentSenseTerminal(args);
        }

        public PaymentSenseTerminal(string[] args)
        {
            var options = args.Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : "");
            string Option(string name, string fallback) => options.TryGetValue(name, out var value) ? value : fallback;
            Port = int.Parse(Option("port", "50837"));
            ApiKey = Option("key", "stand-in-key");
            Tpi = Option("tpi", "T1");
            CardDelay = int.Parse(Option("card-delay", "1000"));

            _server = new WebSocketServer(IPAddress.Loopback, Port, true);
            _server.SslConfiguration.ServerCertificate = MakeCertificate();
            _server.AddWebSocketService("/pac", () => new Session(this, false));
            _server.AddWebSocketService("/pat", () => new Session(this, true));
            _server.AddWebSocketService("/waiter", () => new Waiter(this));
            _server.Start();
        }

        public void Dispose()
        {
            _server.Stop();
        }

        /// <summary>Self-signed certificate for localhost, with its key, in the PKCS#12 form Mono imports.</summary>
        private static X509Certificate2 MakeCertificate()
        {
            var key = new RSACryptoServiceProvider(2048);
            var builder = new X509CertificateBuilder(3)
            {
                SerialNumber = BitConverter.GetBytes(DateTime.Now.Ticks),
                IssuerName = "CN=localhost",
                SubjectName = "CN=localhost",
                NotBefore = DateTime.Now.AddDays(-1),
                NotAfter = DateTime.Now.AddYears(1),
                SubjectPublicKey = key,
                Hash = "SHA256"
            };
            var pkcs12 = new PKCS12 { Password = "stand-in" };
            pkcs12.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(key)));
            pkcs12.AddPkcs8ShroudedKeyBag(key);
            return new X509Certificate2(pkcs12.GetBytes(), "stand-in");
        }

        /// <summary>
        /// Pay at table as a waiter does on the terminal: the till's open tables, the one named (null: the first),
        /// locked, its receipt, paid in full plus the tip (pence), then unlocked. Returns the till's receipt lines.
        /// </summary>
        public async Task<List<ReceiptLine>> PayAtTable(string tableId, int gratuity, string waiterId = "1")
        {
            var till = _patTill ?? throw new InvalidOperationException("No till is connected for pay at table");
            var tables = await till.Ask(ConnectCommands.TableListRequest, new TableListRequestMessage { @params = new TableListParameter { waiterId = waiterId, currency = Currency, timeout = 60, tpi = Tpi } });
            var offered = tables["tables"]?.ToObject<List<string>>() ?? new List<string>();
            tableId = tableId ?? offered.FirstOrDefault();
            if (tableId == null || !offered.Contains(tableId))
                throw new InvalidOperationException("The till does not offer table " + tableId);
            var locked = await till.Ask(ConnectCommands.TableLockRequest, new TableLockRequestMessage { @params = new TableLockParameter { waiterId = waiterId, currency = Currency, tableId = tableId, timeout = 60, tpi = Tpi } });
            if (!(bool)locked["confirmed"])
                throw new InvalidOperationException("The till did not lock table " + tableId);
            var receipt = await till.Ask(ConnectCommands.PosReceiptRequest, new POSReceiptRequestMessage { @params = new POSReceiptParameter { tableId = tableId, waiterId = waiterId, currency = Currency, timeout = 60, tpi = Tpi } });

            var amount = (int)locked["amount"];
            var paid = Record("SALE", amount, gratuity, "PIN");
            till.Send(new PatTransactionNotificationResponseMessage
            {
                jsonrpc = "2.0",
                method = ConnectCommands.TransactionResponse,
                @params = new PatTransactionNotificationParameter
                {
                    tpi = Tpi, tableId = tableId, waiterId = waiterId, merchantName = "Stand-in merchant", merchantId = "0",
                    amountBase = amount, amountGratuity = gratuity, amountTotal = paid.amountTotal,
                    Payments = new List<Payments> { new Payments { amountPaid = paid.amountTotal, amountGratuity = gratuity, authCode = paid.authCode, cardSchemeName = paid.cardSchemeName, currency = Currency, paymentId = paid.transactionid, paymentMethod = paid.paymentMethod, time = paid.transactionTime } }
                }
            });
            till.Send(new TableUnlockNotificationResponseMessage { jsonrpc = "2.0", method = ConnectCommands.TableUnlockNotification, @params = new TableUnlockNotificationParameter { tableId = tableId, tpi = Tpi } });
            return receipt["receiptLines"]?.ToObject<List<ReceiptLine>>();
        }

        /// <summary>Handles one request from the till on /pac/.</summary>
        private void Handle(Session till, JObject message)
        {
            var method = (string)message["method"];
            var id = (int?)message["id"] ?? 0;
            var request = message.ToObject<RequestMessage>();
            var tpi = request.@params?.tpi;
            if (method == null)
            {
                // An answer to one of the terminal's requests (the signature check).
                if (_answers.TryRemove(id, out var answer)) answer.SetResult((JObject)message["result"]);
                return;
            }
            if (method != ConnectCommands.ConnectedTerminals && tpi != Tpi)
            {
                till.Error(id, RequestStatus.UnavailableTerminal, "Unavailable terminal " + tpi);
                return;
            }
            switch (method)
            {
                case ConnectCommands.ConnectedTerminals:
                    till.Send(new TerminalResponseMessage { jsonrpc = "2.0", id = id, result = new List<TerminalResponseResult> { Describe() } });
                    break;
                case ConnectCommands.TerminalDetails:
                    till.Send(new { jsonrpc = "2.0", id, result = Describe() });
                    break;
                case ConnectCommands.SaleTransaction:
                case ConnectCommands.RefundTransaction:
                    if (request.@params.amount <= 0)
                        till.Error(id, RequestStatus.InvalidParamValue, "The amount must be above 0");
                    else if (!TryBegin())
                        till.Error(id, RequestStatus.UnavailableTerminal, "Terminal busy");
                    else
                        Task.Run(() => Transact(till, id, method == ConnectCommands.SaleTransaction ? "SALE" : "REFUND", request.@params.amount));
                    break;
                case ConnectCommands.CancelTransaction:
                    Cancel(till, id);
                    break;
                case ConnectCommands.DuplicateTransaction:
                    if (_last == null)
                        till.Error(id, RequestStatus.RequestNotProcessed, "No transaction to duplicate");
                    else
                        till.Send(new TransactionResponseMessage { jsonrpc = "2.0", id = id, result = _last });
                    break;
                case ConnectCommands.XReport:
                case ConnectCommands.ZReport:
                case ConnectCommands.EndofDayReport:
                case ConnectCommands.BankingReport:
                    till.Send(new ReportNotificationResponseMessage { jsonrpc = "2.0", method = ConnectCommands.ReportResponse, @params = Report(Reports[method]) });
                    break;
                default:
                    till.Error(id, RequestStatus.MehodNotFound, "Unknown method " + method);
                    break;
            }
        }

        private TerminalResponseResult Describe()
        {
            lock (_gate)
                return new TerminalResponseResult { tpi = Tpi, currency = Currency, status = _cardWait == null ? "AVAILABLE" : "BUSY", capabilities = new[] { "sale", "refund", "cancelTransaction", "duplicate", "reportXBalance", "reportZBalance", "reportEndOfDay", "reportBanking", "payAtTable" } };
        }

        private bool TryBegin()
        {
            lock (_gate)
            {
                if (_cardWait != null) return false;
                _cardWait = new CancellationTokenSource();
                return true;
            }
        }

        /// <summary>
        /// Cancels the transaction still waiting for the card: the answer (cancelled left out) goes first, then the
        /// transaction ends CANCELLED. With nothing to cancel the answer says cancelled "false".
        /// </summary>
        private void Cancel(Session till, int id)
        {
            lock (_gate)
            {
                var cancellable = _cardWait != null && !_cardWait.IsCancellationRequested;
                till.Send(new CancelTransactionResponseMessage { jsonrpc = "2.0", id = id, result = new CancelTransactionResult { tpi = Tpi, cancelled = cancellable ? null : "false" } });
                if (cancellable) _cardWait.Cancel();
            }
        }

        private async Task Transact(Session till, int id, string type, int amount)
        {
            TransactionResponseResult result;
            var cardWait = _cardWait;
            try
            {
                till.Notify("PRESENT CARD");
                // The card counts as presented once the fixed CardDelay has passed, not when a
                // card is actually offered, because no reader is behind this stub.
                await Task.Delay(CardDelay, cardWait.Token);
                lock (_gate)
                {
                    cardWait.Token.ThrowIfCancellationRequested();
                    _cardWait = null;
                }
                if (amount % 100 == 99)
                {
                    till.Notify("SIGNATURE VERIFICATION");
                    var check = till.Ask(ConnectCommands.SignatureVerificationRequest, new VerifySignatureRequestMessage
                    {
                        @params = new SignatureVerificationParameter { applicationId = "A0000000031010", applicationLabel = "VISA CREDIT", authCode = "SIG" + amount, cardholderVerificationMethod = "Signature", primaryAccountNumber = "************0119", transactionType = type, timeout = 60, tpi = Tpi }
                    });
                    var accepted = (bool)(await check)["accepted"];
                    result = accepted ? Record(type, amount, 0, "Signature") : Outcome(type, amount, "VOID", "Signature");
                }
                else
                {
                    till.Notify("PIN ENTERED");
                    till.Notify("AUTHORISING");
                    result = Record(type, amount, 0, "PIN");
                }
            }
            catch (OperationCanceledException)
            {
                lock (_gate) _cardWait = null;
                result = Outcome(type, amount, "CANCELLED", null);
            }
            catch (TimeoutException)
            {
                result = Outcome(type, amount, "TIMED_OUT", "Signature");
            }
            till.Send(new TransactionResponseMessage { jsonrpc = "2.0", id = id, result = result });
        }

        private TransactionResponseResult Outcome(string type, int amount, string outcome, string verification)
        {
            return new TransactionResponseResult
            {
                tpi = Tpi, transactionid = Guid.NewGuid().ToString(), transactionNumber = Interlocked.Increment(ref _lastTransactionNumber).ToString(),
                transactionResult = outcome, transactionTime = DateTime.Now.ToString("s"), transactionType = type,
                amountBase = amount, amountTotal = outcome == "SUCCESSFUL" ? amount : 0, currency = Currency,
                applicationId = "A0000000031010", applicationLabel = "VISA CREDIT", cardSchemeName = "VISA", paymentMethod = "ICC",
                cardholderVerificationMethod = verification, primaryAccountNumber = "************0119", dateOfExpiry = "12/30"
            };
        }

        /// <summary>A successful transaction, kept for the duplicate and the reports.</summary>
        private TransactionResponseResult Record(string type, int amount, int gratuity, string verification)
        {
            var result = Outcome(type, amount, "SUCCESSFUL", verification);
            result.amountGratuity = gratuity;
            result.amountTotal = amount + gratuity;
            // The auth code is 100000 plus the transaction number (e.g. number 7 gives "100007"),
            // whereas a real approval carries the code that the card issuer returned.
            result.authCode = (100000 + int.Parse(result.transactionNumber)).ToString();
            lock (_gate)
            {
                _last = result;
                _session.Add(result);
            }
            return result;
        }

        private ReportResponseParameter Report(ReportType type)
        {
            lock (_gate)
            {
                var report = new ReportResponseParameter { tpi = Tpi, reportType = type.ToString(), reportTime = DateTime.Now.ToString("s"), reportResult = "SUCCESSFUL" };
                var current = Totals(_session);
                if (type == ReportType.BankingReport)
                {
                    report.banking = new ReportBanking
                    {
                        currency = Currency, currentSessionTotals = current, previousSessionTotals = Totals(_previousSession),
                        currentSessionTransactionNumbers = _session.Select(t => t.transactionNumber).ToList(),
                        previousSessionTransactionNumbers = _previousSession.Select(t => t.transactionNumber).ToList()
                    };
                }
                else
                {
                    report.balances = new ReportBalance
                    {
                        currency = Currency, totalsSince = _sessionStart.ToString("s"),
                        totalSalesAmount = current.totalSalesAmount, totalSalesCount = current.totalSalesCount,
                        totalRefundsAmount = current.totalRefundsAmount, totalRefundsCount = current.totalRefundsCount, totalAmount = current.totalAmount,
                        totalGratuityAmount = _session.Sum(t => t.amountGratuity), totalGratuityCount = _session.Count(t => t.amountGratuity > 0)
                    };
                }
                report.reportLines = new List<ReceiptLine>
                {
                    new ReceiptLine { type = "TEXT", format = "DOUBLE_HEIGHT", value = type.ToString() },
                    new ReceiptLine { type = "TEXT", value = $"SALES {current.totalSalesCount}  {current.totalSalesAmount / 100m:0.00}" },
                    new ReceiptLine { type = "TEXT", value = $"REFUNDS {current.totalRefundsCount}  {current.totalRefundsAmount / 100m:0.00}" },
                    new ReceiptLine { type = "TEXT", format = "BOLD", value = $"TOTAL  {current.totalAmount / 100m:0.00}" }
                };
                if (type == ReportType.ZReport || type == ReportType.EndofDayReport)
                {
                    _previousSession = _session;
                    _session = new List<TransactionResponseResult>();
                    _sessionStart = DateTime.Now;
                }
                return report;
            }
        }

        private static IssuerTotalParamters Totals(List<TransactionResponseResult> transactions)
        {
            var sales = transactions.Where(t => t.transactionType == "SALE").ToList();
            var refunds = transactions.Where(t => t.transactionType == "REFUND").ToList();
            return new IssuerTotalParamters
            {
                currency = Currency, totalSalesCount = sales.Count, totalSalesAmount = sales.Sum(t => t.amountTotal),
                totalRefundsCount = refunds.Count, totalRefundsAmount = refunds.Sum(t => t.amountTotal),
                totalAmount = sales.Sum(t => t.amountTotal) - refunds.Sum(t => t.amountTotal)
            };
        }

        /// <summary>One till connected on /pac/ or /pat/.</summary>
        private class Session : WebSocketBehavior
        {
            private readonly PaymentSenseTerminal _terminal;
            private readonly bool _payAtTable;

            public Session(PaymentSenseTerminal terminal, bool payAtTable)
            {
                _terminal = terminal;
                _payAtTable = payAtTable;
            }

            protected override void OnOpen()
            {
                if (Context.QueryString["token"] != _terminal.ApiKey)
                    Sessions.CloseSession(ID, CloseStatusCode.ProtocolError, "Invalid API key");
                else if (_payAtTable)
                    _terminal._patTill = this;
            }

            protected override void OnClose(CloseEventArgs e)
            {
                if (_terminal._patTill == this) _terminal._patTill = null;
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                Console.WriteLine("till> " + e.Data);
                JObject message;
                try
                {
                    message = JObject.Parse(e.Data);
                }
                catch (JsonException)
                {
                    Error(0, RequestStatus.ParseError, "Parse error");
                    return;
                }
                if (_payAtTable)
                {
                    if (_terminal._answers.TryRemove((int?)message["id"] ?? 0, out var answer)) answer.SetResult((JObject)message["result"]);
                }
                else
                    _terminal.Handle(this, message);
            }

            public void Send(object message)
            {
                var text = JsonConvert.SerializeObject(message, Json);
                Console.WriteLine("terminal> " + text);
                base.Send(text);
            }

            public void Notify(string text)
            {
                Send(new TerminalNotificationResponseMessage { jsonrpc = "2.0", method = ConnectCommands.TerminalNotification, @params = new TerminalNotificationParameter { notificationValue = text, tpi = _terminal.Tpi } });
            }

            public void Error(int id, RequestStatus code, string text)
            {
                Send(new ErrorNotificationResponseMessage { jsonrpc = "2.0", id = id, error = new ErrorNotificationParameter { code = ((int)code).ToString(), message = text } });
            }

            /// <summary>Sends one of the terminal's own requests and waits (60 s) for the till's result.</summary>
            public async Task<JObject> Ask(string method, ResponseMessageBase request)
            {
                var id = Interlocked.Increment(ref _terminal._lastRequestId);
                var answer = new TaskCompletionSource<JObject>();
                _terminal._answers[id] = answer;
                var message = JObject.FromObject(request, JsonSerializer.Create(Json));
                message["jsonrpc"] = "2.0";
                message["id"] = id;
                message["method"] = method;
                Send(message);
                if (await Task.WhenAny(answer.Task, Task.Delay(60000)) != answer.Task)
                {
                    _terminal._answers.TryRemove(id, out _);
                    throw new TimeoutException("The till did not answer " + method);
                }
                return answer.Task.Result ?? new JObject();
            }
        }

        /// <summary>/waiter/: "pay &lt;table|*&gt; &lt;tip pence&gt;" starts pay at table; the reply is the receipt or the failure.</summary>
        private class Waiter : WebSocketBehavior
        {
            private readonly PaymentSenseTerminal _terminal;

            public Waiter(PaymentSenseTerminal terminal)
            {
                _terminal = terminal;
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                var words = e.Data.Split(' ');
                try
                {
                    var receipt = _terminal.PayAtTable(words[1] == "*" ? null : words[1], words.Length > 2 ? int.Parse(words[2]) : 0).Result;
                    Send(string.Join("\n", (receipt ?? new List<ReceiptLine>()).Select(l => l.value)));
                }
                catch (Exception ex)
                {
                    Send("failed: " + ex.GetBaseException().Message);
                }
            }
        }
    }
}
