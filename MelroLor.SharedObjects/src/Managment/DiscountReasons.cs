namespace MelroLor.SharedObjects.Managment
{
    /// <summary>
    /// The reasons offered when an order is given a discount (SETTINGS.DISCOUNT_REASON).
    /// </summary>
    public class DiscountReasons : ReasonsEditor
    {
        public DiscountReasons() : base("DISCOUNT_REASON", "Discount Reasons")
        {
        }
    }
}
