using System;

namespace MelroLor.SharedObjects.Franchize.Engine
{
    /// <summary>
    /// The franchise link engine, set up from FrenchizeSettingsProvider: polls the link for the shop's new
    /// orders, stores them as till orders and confirms each on the link.
    /// </summary>
    public interface IFrenchizeEngine
    {
        /// <summary>Raised on the engine's timer thread with each order stored (its ZPos.Order.OrderInfo).</summary>
        event Action<object> NewOrderArrived;

        void StartFrenchizeEngine();
        void StopFrenchizeEngine();
    }
}
