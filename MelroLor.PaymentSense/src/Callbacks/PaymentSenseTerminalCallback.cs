/*
 * Holds one DeviceStatus value as a settable property, with no behaviour.
 */
using MelroLor.PaymentSense.Enums;

namespace MelroLor.PaymentSense.Callbacks
{
    public class PaymentSenseTerminalCallback
    {
        public DeviceStatus LastStatus { get; set; }
    }
}
