/*
 * Keeps one process-wide copy of the current user's identity and rights in static properties,
 * which SwitchUser.IsPasswordRight fills in a single pass from one EMPLOYEE row. Nothing here
 * loads, checks or resets them. Until something assigns them, the id is 0, the strings are null
 * and every right is false.
 */
namespace MelroLor.SharedObjects.Permission
{
    /// <summary>
    /// The logged-in user and the rights read from that user's EMPLOYEE row.
    /// </summary>
    public static class UserManager
    {
        public static int CurrentUserId { get; set; }
        public static string CurrentUserName { get; set; }
        /// <summary>
        /// Holds the USER_PASSWORD value of the matched row, which is the PIN that was typed.
        /// </summary>
        public static string CurrentUserPassword { get; set; }
        public static bool IsDriver { get; set; }
        public static bool IsActive { get; set; }
        public static bool IsUser { get; set; }
        public static bool IsDefaultUser { get; set; }
        public static bool CanRunSetup { get; set; }
        public static bool CanDriverPayment { get; set; }
        public static bool CanDriverFloat { get; set; }
        public static bool CanRunTakings { get; set; }
        public static bool CanCancelOrder { get; set; }
        public static bool CanEditOrder { get; set; }
        public static bool CanOpenTill { get; set; }
        public static bool CanPriceChange { get; set; }
        public static bool CanRunTidyUp { get; set; }
        public static bool CanGiveDiscount { get; set; }
        public static bool CanDriverAnalysis { get; set; }
        public static bool CanLineChange { get; set; }
        public static bool CanExportData { get; set; }
        public static bool CanUseTimeSheet { get; set; }
        public static bool CanSeeManagement { get; set; }
        public static bool CanEditCustomer { get; set; }
        public static bool CanDeleteCustomer { get; set; }
        /// <summary>
        /// Like the three rights after it, this stays false when its column is NULL.
        /// </summary>
        public static bool CanRefundOrder { get; set; }
        public static bool CanPayToTill { get; set; }
        public static bool CanChangeBasketItem { get; set; }
        public static bool CanChangeServiceCharges { get; set; }
    }
}
