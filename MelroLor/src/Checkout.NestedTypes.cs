/*
 * Declares the data shapes nested inside the Checkout form: two mutable value-type records that
 * carry an order header and its line items, a set of classes that Newtonsoft.Json fills from a
 * payment transaction response and a sale reply, and a static button array. An Order holds its
 * line items through the orddet list, so a header and its details travel together as one value.
 * None of these types contains logic of its own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using System.Net.Http;
using System.Net.Http.Headers;
using RestSharp;
using Stimulsoft.Report;
using Newtonsoft.Json;
using System.Net.Sockets;
using MelroLor.Forms;
using MelroLor.ExternalResources;
using EasyPosButtonLib;
using System.Windows.Interop;

namespace MelroLor.Forms
{
    public partial class Checkout : Form
    {
        /// <summary>
        /// Being a struct, assigning an Order or passing it by value copies every scalar field, but
        /// orddet is a reference, so both copies share one detail list; editing a copy's fields
        /// leaves the original unchanged, while adding an item through either copy shows up in
        /// both.
        /// </summary>
        public struct Order
        {
            public Int32 order_header_id;
            /// <summary>
            /// The date is held as text, so any parsing or sorting by date depends on the format
            /// used by whatever wrote it.
            /// </summary>
            public string Order_Date;
            public Int32 Customer_Id;
            public Int32 Customer_Address_Id;
            public Int32 Partner_Id;
            public string Customer_Name;
            public string Customer_FlatNo;
            public string Customer_BuildingName;
            public string Customer_Address;
            public string Customer_City;
            public string Customer_PostCode;
            public string Customer_Telephone;
            public string Customer_Distance;
            public string Customer_GRE;
            public string Customer_GRN;
            public double totalorderprice;
            public Int32 Driver_Id;
            public string DriverNotes;
            public string Order_Type;
            public bool OrderCompleted;
            public double PaymentCharge;
            public string PaymentMethod;
            public string PaymentMethodDescription;
            public Int32 PaymentMethod_Id;
            public double DeliveryCharge;
            public double AmountDue;
            public double AmountReceived;
            public double CashAmountReceived;
            public double CardAmountReceived;
            public double ChangeGiven;
            public double DiscountValue;
            public double NettValue;
            public Int32 Till_Id;
            public Int32 Table_Id;
            public string Table_Name;
            public Int32 TotalGuests;
            public string DiscountReason;
            public Int32 PaymentStatus;
            public int OrderNo;
            public double ServiceCharge;
            public double VatCharge;
            public bool IsEdited;
            public double HiddenDiscount;

            /// <summary>
            /// A new Order leaves this null, so a list must be assigned before items are added, or
            /// Add throws NullReferenceException.
            /// </summary>
            public List<OrderDetail> orddet;
        }

        /// <summary>
        /// Also a struct, so an item read from a List&lt;OrderDetail&gt; is a copy; changing a
        /// field means reading the item, editing it and writing it back by index, since
        /// list[i].Field cannot be assigned directly.
        /// </summary>
        public struct OrderDetail
        {
            public Int32 OrderItemQty;
            public string OrderItemCode;
            public string OrderItemDescription;
            public string ItemName;
            public string ItemDressing;
            public Double ItemPrice;
            public string ItemNote;
            public int NoofItem;
            public int ItemSortOrder;
            public Boolean IsCompleted;
            public Int32 ItemId;
            public int ItemType;
            public int ItemSizeId;
            public string SecondLangDesc;
            public int GroupNo;
            public short PaidStatus;
            public string QuickFindNumber;
            public short PrinterNo;
            public short PrinterNo2;
            public short PrinterNo3;
            public short PrinterNo4;
            public short LabelPrinterNo;
            public int KitchenScreenNo;
            /// <summary>
            /// Delivery, takeaway and eat-in prices are kept side by side for the same item,
            /// separate from ItemPrice.
            /// </summary>
            public Double DeliveryPrice;
            public Double TakeawayPrice;
            public Double EatInPrice;
            public short vatAble;
            public double VatAmount;
            public string ItemCategoryName;
            public string FoodGroupName;
        }

        /// <summary>
        /// Newtonsoft.Json maps each JSON key to a property through its JsonProperty name; keys
        /// absent from the payload leave the property null. Amounts arrive as strings, so they must
        /// be parsed before any arithmetic.
        /// </summary>
        public class DojoTransactionResult
        {
            [JsonProperty("amountBase")]
            public string AmountBase { get; set; }

            [JsonProperty("amountCashback")]
            public string AmountCashback { get; set; }

            [JsonProperty("amountGratuity")]
            public string AmountGratuity { get; set; }

            [JsonProperty("amountTotal")]
            public string AmountTotal { get; set; }

            [JsonProperty("applicationId")]
            public string ApplicationId { get; set; }

            [JsonProperty("applicationLabel")]
            public string ApplicationLabel { get; set; }

            [JsonProperty("authCode")]
            public string AuthCode { get; set; }

            [JsonProperty("cardSchemeName")]
            public string CardSchemeName { get; set; }

            [JsonProperty("cardHolderVerificationMethod")]
            public string CardHolderVerificationMethod { get; set; }

            [JsonProperty("currency")]
            public string Currency { get; set; }

            [JsonProperty("dateOfExpiry")]
            public string DateOfExpiry { get; set; }

            [JsonProperty("dateOfStart")]
            public string DateOfStart { get; set; }

            [JsonProperty("location")]
            public string Location { get; set; }

            [JsonProperty("notifications")]
            public List<string> Notifications { get; set; }

            [JsonProperty("paymentMethod")]
            public string PaymentMethod { get; set; }

            [JsonProperty("primaryAccountNumber")]
            public string PrimaryAccountNumber { get; set; }

            [JsonProperty("primaryAccountNumberSequence")]
            public string PrimaryAccountNumberSequence { get; set; }

            /// <summary>
            /// A nested object whose receipt text is split into a merchant copy and a customer
            /// copy.
            /// </summary>
            [JsonProperty("receiptLines")]
            public ReceiptLines ReceiptLines { get; set; }

            [JsonProperty("requestId")]
            public string RequestId { get; set; }

            [JsonProperty("transactionId")]
            public string TransactionId { get; set; }

            [JsonProperty("transactionNumber")]
            public string TransactionNumber { get; set; }

            [JsonProperty("transactionResult")]
            public string TransactionResult { get; set; }

            /// <summary>
            /// Nullable, so a missing or null transactionTime deserializes to null instead of
            /// DateTime.MinValue.
            /// </summary>
            [JsonProperty("transactionTime")]
            public DateTime? TransactionTime { get; set; }

            [JsonProperty("transactionType")]
            public string TransactionType { get; set; }

            [JsonProperty("userMessage")]
            public string UserMessage { get; set; }
        }

        /// <summary>
        /// The JSON keys here are upper case, matching the property names.
        /// </summary>
        public class ReceiptLines
        {
            [JsonProperty("MERCHANT")]
            public List<MERCHANT> MERCHANT { get; set; }

            [JsonProperty("CUSTOMER")]
            public List<CUSTOMER> CUSTOMER { get; set; }
        }

        /// <summary>
        /// MERCHANT and CUSTOMER have the same three fields, so a receipt line parses the same way
        /// for either copy, with Format listing strings that go with each Value.
        /// </summary>
        public class MERCHANT
        {
            [JsonProperty("format")]
            public List<string> Format { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }

            [JsonProperty("value")]
            public string Value { get; set; }
        }

        public class CUSTOMER
        {
            [JsonProperty("format")]
            public List<string> Format { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }

            [JsonProperty("value")]
            public string Value { get; set; }
        }

        /// <summary>
        /// Both this class and the transaction result carry a requestId key, so the two replies can
        /// be lined up by that value.
        /// </summary>
        public class SaleResult
        {
            [JsonProperty("location")]
            public string Location { get; set; }

            [JsonProperty("requestId")]
            public string RequestId { get; set; }
        }

        /// <summary>
        /// Static, so these 100 slots are shared by every Checkout instance and outlive any single
        /// form. Every slot starts null, and an index of 100 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static EasyPosButton[] BtnArrayTypeName = new EasyPosButton[100];

    }
}
