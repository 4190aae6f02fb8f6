using System;
using MelroLor.SharedObjects.SupplierManagement.Enumerations;

namespace MelroLor.SharedObjects.SupplierManagement.Helpers
{
    /// <summary>
    /// This is the converters helper class to converts string into desired objects
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// Convven string to #OrderStatus and return
        /// </summary>
        /// <param name="status">string</param>
        /// <returns>#OrderStatus; </returns>
        public static OrderStatus ConvertStringToOrderStatus(string status)
        {
            // Throws NullReferenceException on null input; matching ignores case and surrounding
            // spaces, so " pending " gives Pending.
            status = status.ToUpper().Trim();
            switch (status)
            {
                case "PENDING": return OrderStatus.Pending;
                // Matches only without a space; "In Progress" becomes Unknown.
                case "INPROGRESS": return OrderStatus.InProgress;
                case "CANCELLED": return OrderStatus.Cancelled;
                case "DELIVERED": return OrderStatus.Delivered;
                // Anything unrecognised, including an empty string, maps to Unknown rather than
                // failing.
                default: return OrderStatus.Unknown;
            }
        }
        
        /// <summary>
        /// This method convert string into #OrderChannel
        /// </summary>
        /// <param name="channel">string</param>
        /// <returns>#OrderChannel</returns>
        public static OrderChannel ConvertStringToOrderChannel(string channel)
        {
            // Throws on null, which reaches the loader's catch when OrderChannel is missing.
            channel = channel.ToUpper().Trim();
            switch (channel)
            {
                case "EMAIL": return OrderChannel.Email;
                case "FAX": return OrderChannel.Fax;
                // "Web Gateway" with a space is not matched and falls to the default.
                case "WEBGATEWAY": return OrderChannel.WebGateway;
                // Unrecognised text defaults to Email, the same channel the default settings file
                // uses.
                default: return OrderChannel.Email;
            }
        }
    }
}
