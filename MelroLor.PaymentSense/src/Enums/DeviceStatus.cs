using System.Linq;

namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// Device Status
    /// <code>Disconnted / Locked / Idle / Busy</code> 
    /// </summary>
    public enum DeviceStatus
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Idle
        /// </summary>
        Idle = 1,
        /// <summary>
        /// Busy (Processing another transaction)
        /// </summary>
        Busy =2,
        /// <summary>
        /// CardEntry – Present card
        /// </summary>
        CardInsert=3,
        /// <summary>
        /// Online pin page - Present card or enter PIN
        /// </summary>
        PinVerify=4,
        /// <summary>
        /// Authorising transaction
        /// </summary>
        Authorizing=5,
        /// <summary>
        /// Transaction completion page
        /// </summary>
        Completion=6,
        /// <summary>
        /// Transaction cancelled page
        /// </summary>
        Cancelled=7,
        /// <summary>
        /// The terminal is connecting
        /// </summary>
        Connecting=8,
        /// <summary>
        /// Establish the Terminal to EPOS connection
        /// </summary>
        ConnectionMade=9,
        /// <summary>
        /// Authorised transaction
        /// </summary>
        Approved=10,
        /// <summary>
        /// Transaction declined 
        /// </summary>
        Declined=11,
        /// <summary>
        /// Insert or swipe card
        /// </summary>
        InsertCard=12,
        /// <summary>
        /// Card read error
        /// </summary>
        CardError=13,
        /// <summary>
        /// Error has occurred
        /// </summary>
        ProcessingError=14,
        /// <summary>
        /// Remove the card from the terminal
        /// </summary>
        RemoveCard=15,
        /// <summary>
        /// Contactless card retry
        /// </summary>
        Retrying=16,
        /// <summary>
        /// Present card for contactless
        /// </summary>
        PresentCard=17,
        /// <summary>
        /// Contactless card re-present
        /// </summary>
        RePresentCard=18,
        /// <summary>
        /// Card not supported
        /// </summary>
        CardNotSupported=19,
        /// <summary>
        /// Contactless sale/refund/Pre-Auth not allowed. Present only one card
        /// </summary>
        PresentOnlyOneCard=20,
        /// <summary>
        /// Please wait applying Contactless limits
        /// </summary>
        PleaseWait=21,
        /// <summary>
        /// Bad card swipe
        /// </summary>
        BadSwipe=22,
        /// <summary>
        /// Card has expired
        /// </summary>
        CardExpired = 23,
        /// <summary>
        /// Card declined by the bank
        /// </summary>
        DeclinedByCard = 24,
        /// <summary>
        /// Communication failure retrying
        /// </summary>
        CommunicationFailureRetrying = 25,
    }
}
