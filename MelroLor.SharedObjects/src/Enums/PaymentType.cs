namespace MelroLor.SharedObjects.Enums
{
    /// <summary>
    /// What the card terminal is asked to do.
    /// </summary>
    public enum PaymentType
    {
        Sale,
        Refund,
        MAKE
    }
}
