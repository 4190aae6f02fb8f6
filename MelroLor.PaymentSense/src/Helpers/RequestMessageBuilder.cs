/*
 * Builds the outgoing JSON-RPC 2.0 objects that the engine serialises and sends.
 * BuildRequestMessage maps a command name to a private factory that sets method, uses a CommandId
 * as id and copies just the parameters that command needs. The signature answer is built
 * separately, as a reply that carries result instead of method.
 */
using MelroLor.PaymentSense.Enums;
using MelroLor.PaymentSense.Model;
using MelroLor.PaymentSense.ResponseMessages;

namespace MelroLor.PaymentSense.Helpers
{
    public class RequestMessageBuilder : IRequestMessageBuilder
    {
        /// <summary>
        /// Written into every message built here as the jsonrpc member.
        /// </summary>
        private const string Jsonrpc = "2.0";

        /// <summary>
        /// Maps a ConnectCommands name to its request. An unknown name gives null, which the engine
        /// serialises to the text "null" and sends.
        /// </summary>
        public RequestMessage BuildRequestMessage(string command, Parameter parameters)
        {
            switch (command)
            {
                case ConnectCommands.ConnectedTerminals:
                    // Connected-terminals requests carry no params; Newtonsoft's default settings
                    // still write params as null.
                    return GetConnectedTerminals(CommandId.ConnectedTerminals);
                case ConnectCommands.TerminalDetails:
                    // Only tpi and status are copied; currency and amount are left out.
                    return GetTerminalDetail(parameters.tpi, parameters.status, CommandId.TerminalDetails);
                case ConnectCommands.SaleTransaction:
                    // Sale and refund pass the caller's Parameter object itself, so tpi, currency,
                    // status and amount all go out, with the command string as method.
                    return PerformTransaction(parameters, command, CommandId.SaleTransaction);
                case ConnectCommands.RefundTransaction:
                    return PerformTransaction(parameters, command, CommandId.RefundTransaction);
                case ConnectCommands.CancelTransaction:
                    // Example: CancelTransaction with tpi t1, currency 826 and amount 500 yields
                    // params holding only tpi t1, with currency null and amount 0.
                    return CancelTransaction(parameters.tpi, CommandId.CancelTransaction);
                case ConnectCommands.DuplicateTransaction:
                    return DuplicateTransaction(parameters.tpi, CommandId.DuplicateTransaction);
                case ConnectCommands.EndofDayReport:
                    // The four reports share one factory that sends the command as method and only
                    // tpi; they differ only in the CommandId used as id.
                    return GenerateReport(parameters.tpi, command, CommandId.EndofDayReport);
                case ConnectCommands.XReport:
                    return GenerateReport(parameters.tpi, command, CommandId.XReport);
                case ConnectCommands.ZReport:
                    return GenerateReport(parameters.tpi, command, CommandId.ZReport);
                case ConnectCommands.BankingReport:
                    return GenerateReport(parameters.tpi, command, CommandId.BankingReport);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Signature Verification Response Message
        /// </summary>
        public VerifySignatureResponseMessage BuildSignatureVarificationResponseMessage(string command, bool accepted, int transactionId)
        {
            // The message's id is transactionId; command does not affect the result.
            return VerifySignature(CommandId.VerifySignature, accepted, transactionId);
        }

        private RequestMessage GetConnectedTerminals(CommandId commandId)
        {
            return new RequestMessage()
            {
                jsonrpc = Jsonrpc,
                method = ConnectCommands.ConnectedTerminals,
                id = (int)commandId
            };
        }

        private RequestMessage GetTerminalDetail(string terminalId, string status, CommandId commandId)
        {
            return new RequestMessage()
            {
                jsonrpc = Jsonrpc,
                method = ConnectCommands.TerminalDetails,
                id = (int)commandId,
                @params = new Parameter { tpi = terminalId, status = status }
            };
        }

        private RequestMessage PerformTransaction(Parameter parameters, string requestMethod, CommandId commandId)
        {
            return new RequestMessage()
            {
                jsonrpc = Jsonrpc,
                method = requestMethod,
                id = (int)commandId,
                @params = parameters
            };
        }

        private RequestMessage CancelTransaction(string terminalId, CommandId commandId)
        {
            return new RequestMessage()
            {
                jsonrpc = Jsonrpc,
                method = ConnectCommands.CancelTransaction,
                id = (int)commandId,
                @params = new Parameter { tpi = terminalId }
            };
        }

        private RequestMessage DuplicateTransaction(string terminalId, CommandId commandId)
        {
            return new RequestMessage()
            {
                jsonrpc = Jsonrpc,
                method = ConnectCommands.DuplicateTransaction,
                id = (int)commandId,
                @params = new Parameter { tpi = terminalId }
            };
        }

        /// <summary>
        /// A reply has no method; the accepted flag goes under result.
        /// </summary>
        private VerifySignatureResponseMessage VerifySignature(CommandId commandId, bool accepted, int transactionId)
        {
            return new VerifySignatureResponseMessage()
            {
                jsonrpc = Jsonrpc,
                id = transactionId,
                result = new VerifySignatureResponseParameter { accepted = accepted }
            };
        }

        /// <summary>
        /// requestMethod is written as given, so each report command name goes out unchanged.
        /// </summary>
        private RequestMessage GenerateReport(string terminalId, string requestMethod, CommandId commandId)
        {
            return new RequestMessage()
            {
                jsonrpc = Jsonrpc,
                method = requestMethod,
                id = (int)commandId,
                @params = new Parameter { tpi = terminalId }
            };
        }
    }
}
