/*
 * Settings row for web ordering: URLs, SMTP credentials, Int16 flags and numeric limits. The flags
 * are nullable Int16 rather than bool, so each can be null, 0 or another value. CardCharges,
 * MinimumOrder and DeliveryCharges are nullable decimals, while OnlineDiscount, OrderRefreshTime
 * and OrderWaitTime are nullable ints, so code reading them must handle missing values.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class WebSettings
    {
        public Int32 SettingId { get; set; }
        public string WebsiteUrl { get; set; }
        public string OrdersyncUrl { get; set; }
        public string MenusyncUrl { get; set; }
        public string SmtpUser { get; set; }
        public string SmtpPassword { get; set; }
        public string SmtpServer { get; set; }
        public string SendtoGprsPrinter { get; set; }
        public Int16? WebsiteStatus { get; set; }
        public Int16? WebcardPayment { get; set; }
        public Int16? EmilConfirmation { get; set; }
        public Int16? TextConfirmation { get; set; }
        public Int16? PlaySoundOrder { get; set; }
        public Int16? PlaySoundInternet { get; set; }
        public Int16? AutoAcceptOrders { get; set; }
        public Int16? SendtoMobile { get; set; }
        public Int16? SendtoEmail { get; set; }
        public string OrderMobile { get; set; }
        public string OrderEmail { get; set; }
        public Int32? OrderRefreshTime { get; set; }
        public decimal? CardCharges { get; set; }
        public decimal? MinimumOrder { get; set; }
        public Int32? OnlineDiscount { get; set; }
        public decimal? DeliveryCharges { get; set; }
        public Int32? OrderWaitTime { get; set; }
        public Int16? AutoPrintOrders { get; set; }

    }
}
