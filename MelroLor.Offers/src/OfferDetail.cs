namespace MelroLor.Offers
{
    /// <summary>
    /// One line of a special offer as Offerdetails reads it from TBLSPOFFERDETAILS (SPDTLSNUMBER, SPDTLSQUANTITY,
    /// MENUNUMBER, SIZENUMBER, MODELNUMBER, FREEDRESSINGNUMBER, ORSTATUS, DISACOUNT, TYPE, DISACOUNTTYPE). The
    /// members carry the names Offerdetails reads them by, which are not the column names: SpecialOfferNumber
    /// is the line's quantity, SpdtlsQuantity its menu item ("-1" = any item of TypeOfOffer), MnuNumber its
    /// size ("-1" = any), and DiscountType its ORSTATUS: "0" starts a group of alternatives, "1" is another
    /// choice for the line before it, so both share one panel.
    /// </summary>
    public class OfferDetail
    {
        public OfferDetail(string spdtlsNumber, string quantity, string menuNumber, string sizeNumber, string modelNumber,
            string freeDressingNumber, string orStatus, string discount, string type, string discountType)
        {
            Spdtlsnumber = spdtlsNumber;
            SpecialOfferNumber = quantity;
            SpdtlsQuantity = menuNumber;
            MnuNumber = sizeNumber;
            FreeDressingNumber = freeDressingNumber;
            OrStatus = orStatus;
            DiscountType = orStatus;
            TypeOfOffer = type;
        }

        public string Spdtlsnumber { get; }

        public string SpecialOfferNumber { get; }

        public string SpdtlsQuantity { get; }

        public string MnuNumber { get; }

        public string FreeDressingNumber { get; }

        public string OrStatus { get; }

        public string DiscountType { get; }

        public string TypeOfOffer { get; }

        /// <summary>The SPDTLSNUMBER of the other line of its OR choice, if any.</summary>
        public string OrRef { get; set; }
    }
}
