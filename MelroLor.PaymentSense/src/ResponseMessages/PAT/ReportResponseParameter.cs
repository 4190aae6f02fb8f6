/*
 * Parameters of a PAT report notification; reportType names the XML file the engine saves, and
 * lines, balances and banking hold the content.
 */
using System.Collections.Generic;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    public class ReportResponseParameter
    {
        public string tpi { get; set; }

        public string reportType { get; set; }

        public string reportTime { get; set; }

        public string reportResult { get; set; }

        public List<ReceiptLine> reportLines { get; set; }

        public ReportBalance balances { get; set; }

        public ReportBanking banking { get; set; }
    }
}
