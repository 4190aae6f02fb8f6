using System;
using MelroLor.SharedObjects.ZPos.Order;

namespace MelroLor.SharedObjects.ZPos
{
    /// <summary>
    /// The ZPos order engine: polls the ZPos order address for the store's new orders, stores them as
    /// till orders and answers each on the reply address.
    /// </summary>
    public interface IZPosOrders
    {
        string OrderUrl { get; set; }
        string ReplyUrl { get; set; }
        string ApiKey { get; set; }
        string EasyPosStoreId { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        int RefreshInterval { get; set; }
        int OrderWaitTime { get; set; }
        bool AutoPrintOrder { get; set; }
        bool AutoPrintKitchenOrder { get; set; }
        bool AutoAcceptOrders { get; set; }
        string VendorName { get; set; }

        /// <summary>Raised on the engine's timer thread for each order stored.</summary>
        event EventHandler<OrderInfo> NewOrderPlaced;

        void StartOrderEngine();
        void StopOrderEngine();
    }
}
