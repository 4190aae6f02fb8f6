namespace MelroLor.Forms
{
    /// <summary>
    /// The error body the card terminal's web service answers a failed request with; only the
    /// text meant for the user is read.
    /// </summary>
    public class ErrorMessage
    {
        public string userMessage { get; set; }
    }
}
