/*
 * Describes one terminal: its tpi, capability names, display name, brand type, subscription flag
 * and last known DeviceStatus.
 */
using MelroLor.PaymentSense.Enums;
using System.Collections.Generic;

namespace MelroLor.PaymentSense.Model
{
    public class Terminal
    {
        public string tpi { get; set; }

        public IList<string> capabilities;

        public string FriendlyName { get; set; }

        public TerminalBrandType BrandType { get; set; }

        public bool Subscribed { get; set; }

        public DeviceStatus LastStatus { get; set; }
    }
}
