namespace MelroLor.SharedObjects.Models.Enumerations
{
    /// <summary>
    /// SETTINGS.DEL_CHARGE_TYPE: the index of the delivery charge type in the settings screen's list.
    /// </summary>
    public enum DeliveryChargeType
    {
        Unknown = -1,
        FreeDelivery = 0,
        BySpecificAmount = 1,
        ByDistance = 2,
        ByArea = 3,
        ByPostCode = 4,
        Custom = 5
    }
}
