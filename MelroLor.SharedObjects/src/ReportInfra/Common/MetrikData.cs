using MelroLor.SharedObjects.ReportInfra.Metrik;
using MelroLor.SharedObjects.ReportInfra.Models;
using Stimulsoft.Base.Json;
using System.Collections.Generic;

namespace MelroLor.SharedObjects.ReportInfra.Common
{
    /// <summary>
    /// Data wrapper class for Metrik
    /// </summary>
    public class MetrikData
    {
        /// <summary>
        /// Need this attribute because StimulSoft Base.Json is changing the name to lower case
        /// </summary>
        [JsonPropertyAttribute("TicketsList")]
        public List<OrderHeader> TicketsList { get; set; }

        /// <summary>
        /// Need this attribute because StimulSoft Base.Json is changing the name to lower case
        /// </summary>
        [JsonPropertyAttribute("ShopCode")]
        public string ShopCode { get; set; }

        /// <summary>
        /// Need this attribute because StimulSoft Base.Json is changing the name to lower case
        /// </summary>
        [JsonPropertyAttribute("ShopName")]
        public string ShopName { get; set; }

        /// <summary>
        /// Need this attribute because StimulSoft Base.Json is changing the name to lower case
        /// </summary>
        [JsonPropertyAttribute("ExpenseList")]
        public List<ExpDetail> ExpenseList { get; set; }

        /// <summary>
        /// Need this attribute because StimulSoft Base.Json is changing the name to lower case
        /// </summary>
        [JsonPropertyAttribute("NoSalesList")]
        public List<NoSale> NoSalesList { get; set; }
    }
}
