/*
 * Plain data holder for an order's note, service type and timing. Every date and time is kept as a
 * raw string, so no parsing or time-zone conversion happens here; PromptAsap is a plain flag.
 */
using System;

namespace MelroLor.SharedObjects.JECommon.JEFormat
{
    public class OrderInfo
    {
        public String NoteToRestaurant { get; set; }

        public String ServiceType { get; set; }

        public String PlacedDate { get; set; }

        public String DueDate { get; set; }

        public String DueDateWithUtcOffset { get; set; }

        public String RdsPickupTimeWithUtcOffset { get; set; }

        public String InitialDueDate { get; set; }

        public String InitialDueDateWithUtcOffset { get; set; }

        public Boolean PromptAsap { get; set; }
    }
}
