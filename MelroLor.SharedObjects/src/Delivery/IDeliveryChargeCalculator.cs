/*
 * Defines a delivery charge contract: map an integer code to a DeliveryChargeType, and compute a
 * charge from order total, distance and location.
 */
using MelroLor.SharedObjects.Models.Enumerations;

namespace MelroLor.SharedObjects.Delivery
{
    public interface IDeliveryChargeCalculator
    {
        DeliveryChargeType WhichDeliveryChargeApplicable(int del_charge_Type);
        double Calculate_DeliveryCharges(double TotalOrderAmount, double Distance, bool IsShopPostCode, string PostCode, string AreaName);
    }
}
