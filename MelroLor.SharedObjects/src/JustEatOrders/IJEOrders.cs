using System;

namespace MelroLor.SharedObjects.JustEatOrders
{
    /// <summary>
    /// The Just Eat order engine, set up from JEOrdersSettingsProvider: polls the order checker for the
    /// store's new orders, stores them as till orders and answers each on the response address.
    /// </summary>
    public interface IJEOrders
    {
        /// <summary>Raised on the engine's timer thread with each order stored (its ZPos.Order.OrderInfo).</summary>
        event Action<object> NewOrderArrived;

        void StartJeOrdersEngine();
        void StopJeOrdersEngine();
    }
}
