namespace MelroLor.SharedObjects.Managment
{
    /// <summary>
    /// The reasons offered when an order is cancelled or refunded (SETTINGS.DEFAULT_REASONS).
    /// </summary>
    public class RefundReasons : ReasonsEditor
    {
        public RefundReasons() : base("DEFAULT_REASONS", "Cancel / Refund Reasons")
        {
        }
    }
}
