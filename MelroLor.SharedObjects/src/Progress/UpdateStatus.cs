namespace MelroLor.SharedObjects
{
    /// <summary>
    /// The state a progress window shows for an update.
    /// </summary>
    public enum UpdateStatus
    {
    }
}
