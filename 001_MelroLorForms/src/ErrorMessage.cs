namespace MelroLor.Forms
{
    /// <summary>
    /// The body the Dojo card terminal service answers with when a call fails; userMessage is the text
    /// meant for the user.
    /// </summary>
    public class ErrorMessage
    {
        public string userMessage { get; set; }
    }
}
