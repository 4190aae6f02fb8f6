namespace MelroLor.SharedObjects.SupplierManagement.Enumerations
{
    /// <summary>
    /// Where a supplier order stands.
    /// </summary>
    public enum OrderStatus
    {
        Pending,
        InProgress,
        Cancelled,
        Delivered,
        Unknown
    }

    /// <summary>
    /// How a supplier order is sent.
    /// </summary>
    public enum OrderChannel
    {
        Email,
        Fax,
        WebGateway
    }
}
