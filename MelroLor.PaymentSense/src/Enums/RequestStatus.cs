namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// JRPC error codes 
    /// https://www.jsonrpc.org/specification#error_object
    /// </summary>
    public enum RequestStatus
    {
        /// <summary>
        /// Connecting to the websocket client
        /// </summary>
        UnSent =-1,
        /// <summary>
        /// Invalid JSON was received by the server. An error occurred on the server while parsing the JSON text.
        /// </summary>
        ParseError = -32700,
        /// <summary>
        /// The JSON sent is not a valid Request object.
        /// </summary>
        InvalidRequest=-32600,
        /// <summary>
        /// The method does not exist / is not available.
        /// </summary>
        MehodNotFound = -32601,
        /// <summary>
        /// Invalid method parameter(s).
        /// </summary>
        InvalidParam = -32602,
        /// <summary>
        /// Internal JSON-RPC error.
        /// </summary>
        InternalError = -32603,
        /// <summary>
        /// Invalid JSON. Connection error.
        /// </summary>
        ConnectErrors = -64099,
        /// <summary>
        /// Invalid JSON. Connection error.
        /// </summary>
        ConnectError = -32070,
        /// <summary>
        /// Invalid param value.
        /// </summary>
        InvalidParamValue = -32071,
        /// <summary>
        /// Request not processed.
        /// </summary>
        RequestNotProcessed = -32072,
        /// <summary>
        /// Response not processed.
        /// </summary>
        ResponseNotProcessed = -32073,
        /// <summary>
        /// Timed out waiting for transaction response from terminal.
        /// </summary>
        RequestTimeOut = -32074,
        /// <summary>
        /// Terminal is unavailable (busy or offline).
        /// </summary>
        UnavailableTerminal = -32075,
        /// <summary>
        /// Connection to terminal discontinued.
        /// </summary>
        ConnectionDiscontinued = -32076,
    }
}
