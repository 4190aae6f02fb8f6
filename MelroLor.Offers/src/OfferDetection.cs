using System;
using System.Collections.Generic;

namespace MelroLor.Offers
{
    /// <summary>
    /// Today's special offers as the till loads them (TBLSPECIALOFFER and TBLSPOFFERDETAILS), with what
    /// detection finds of each in the basket. The till fills and reads the members in place, element by
    /// element, so the offer and its lines are structs.
    /// </summary>
    public static class OfferDetection
    {
        public static SPOffers[] _spoffers;

        public struct SPOffers
        {
            public int OfferId;
            public string OfferName;
            public int OfferOrder;
            public double OfferPrice;
            public int OfferType;
            public int OfferDiscountType;
            public double OfferDiscountValue;
            public bool PrintLabel;
            public int PrinterNo;
            public int KitchenScreen;
            public string Secondlang;
            public string OfferDays;
            public bool OfferDateEnabled;
            public DateTime OfferStartDate;
            public DateTime OfferEndDate;
            public bool OfferTimeEnabled;
            public DateTime OfferStartTime;
            public DateTime OfferEndTime;
            public int MainMenuId;
            public int OfferItemsCount;
            public SPOffersDetail[] spdetail;

            public bool IsDetected;
            public bool IsSelected;
            public int OffersItemDetectedCount;
            public List<double> OfferItemPrice;
            public List<double> ActualItemPrice;
            public List<int> ConflictedOffersList;
            public string OfferDetailText;
        }

        /// <summary>One line of an offer; MenuId -1 is any item of Type, SizeNumber 0 or less any size.</summary>
        public struct SPOffersDetail
        {
            public int MenuId;
            public int ItemQty;
            public int SizeNumber;
            public int ModelNumber;
            public int FreeDressingNumber;
            public int Type;
        }
    }
}
