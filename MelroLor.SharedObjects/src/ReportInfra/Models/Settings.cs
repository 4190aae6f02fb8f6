/*
 * Holds one flat record of configuration values as public auto-properties, with no constructor,
 * methods or validation, so each value is kept exactly as assigned. Most members are strings or
 * nullable value types, so an unfilled instance reports null for them. A few members are plain
 * value types and read 0 instead. For those few, an unset value and a real zero look the same. The
 * class reads nothing, computes nothing and ties no two members together.
 */
using System;

namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Settings {
	/// <summary>
	/// UserId is a non-nullable int, so a fresh instance holds 0 rather than null, and a stored 0
	/// cannot be told apart from a value that was never assigned.
	/// </summary>
	public int UserId { get; set; }
	public string CompanyName { get; set; }
	public string CompanyAddress { get; set; }
	public string CompanyTel1 { get; set; }
	public string CompanyTel2 { get; set; }
	/// <summary>
	/// Each short? member is null or a whole number from -32768 to 32767; the class puts no
	/// narrower range on any of them, so what a value means is left to the code that reads it.
	/// </summary>
	public short? PcPremsLevel { get; set; }
	public short? ResetOrderNoDaily { get; set; }
	/// <summary>
	/// DateOrderNoReset is stored apart from ResetOrderNoDaily and ResetOrderIds; nothing here
	/// updates one when another changes.
	/// </summary>
	public DateTime? DateOrderNoReset { get; set; }
	public string SuperPw { get; set; }
	public string ManagerPw { get; set; }
	public short? PpRecMoneyBtn { get; set; }
	public short? PpDriverScreenBtn { get; set; }
	public short? OptionsButtonFs { get; set; }
	public string OptionsButtonColour { get; set; }
	public short? CalcChange { get; set; }
	public string PostCode { get; set; }
	/// <summary>
	/// SpendOver1 and SpendOver2 each pair a decimal? with its own description string; there is no
	/// list form, so a third threshold would need new members.
	/// </summary>
	public decimal? SpendOver1 { get; set; }
	public string SpendOver1Desc { get; set; }
	public decimal? SpendOver2 { get; set; }
	public string SpendOver2Desc { get; set; }
	public short? ExcSpecialOffer { get; set; }
	public string City { get; set; }
	public short? IncHalfOption { get; set; }
	public int? Sourcegre { get; set; }
	public int? Sourcegrn { get; set; }
	public short? DeliveryRadius { get; set; }
	public string Minordermsg { get; set; }
	public decimal? Minordervalue { get; set; }
	public string FreeDelLine { get; set; }
	public string DigitAllNo { get; set; }
	public string AreaCode { get; set; }
	public string DefaultPostcode { get; set; }
	public short? PpTakings { get; set; }
	public short? RefreshOrders { get; set; }
	/// <summary>
	/// DeliveryCharge is decimal? while Chargepermile, SurCharge, SurchargeAmount and
	/// DefaultDiscount are float?. C# has no implicit conversion between float and decimal, so
	/// adding DeliveryCharge 2.50m to Chargepermile 0.5f needs an explicit cast on one side.
	/// </summary>
	public decimal? DeliveryCharge { get; set; }
	public short? UseTables { get; set; }
	public short? UserLogin { get; set; }
	public decimal? HanadhPrec { get; set; }
	public short? StorePoints { get; set; }
	public short? ResetPointsOn { get; set; }
	public short? PpCancelOrder { get; set; }
	public short? OldSizing { get; set; }
	public short? PpEditOrder { get; set; }
	public short? DisplayPreOrders { get; set; }
	/// <summary>
	/// StartTime and FinishTime are separate TimeSpan? values, and nothing here requires FinishTime
	/// to be later, so a pair such as 17:00 and 01:00 is stored unchanged.
	/// </summary>
	public TimeSpan? StartTime { get; set; }
	public short? ColOpenTill { get; set; }
	public string VirsionNo { get; set; }
	public string ReinterDeliveryMsg { get; set; }
	public string ReinterDelivery { get; set; }
	public short? UseMemberScheme { get; set; }
	public short? MemberDiscount { get; set; }
	public short? OurPostcode { get; set; }
	public short? OrderQueue { get; set; }
	public TimeSpan? FinishTime { get; set; }
	public short? OptionsPopup { get; set; }
	public short? NcAutoPopup { get; set; }
	public float? DefaultDiscount { get; set; }
	public short? SaveCanceledOrders { get; set; }
	public short? SaveCanceledReason { get; set; }
	public string DefaultReasons { get; set; }
	public short? SortByCatPos { get; set; }
	public short? AskNameCol { get; set; }
	public short? UseQuickSearch { get; set; }
	public string YesPrefix { get; set; }
	public string NoPrefix { get; set; }
	public short? FoPrintTime { get; set; }
	public short? OneClickTidyUp { get; set; }
	public short? TrackStock { get; set; }
	public short? UsePayMethod { get; set; }
	public float? SurCharge { get; set; }
	public short? DelOnArea { get; set; }
	public short? DelOnMiles { get; set; }
	public short? ResetOrderIds { get; set; }
	public float? Chargepermile { get; set; }
	public short? UpToMinOrder { get; set; }
	public float? SurchargeAmount { get; set; }
	public short? PrintItemLabels { get; set; }
	public short? SameLineOptions { get; set; }
	public string DiscountReason { get; set; }
	public short? PpDiscount { get; set; }
	public short? PpDriverAnal { get; set; }
	public short? PpLineChange { get; set; }
	public short? PpExportData { get; set; }
	public short? OrderAge { get; set; }
	public string OrderColour { get; set; }
	public short? NumberShifts { get; set; }
	public short? OpenTillEndShift { get; set; }
	public short? AutoStartShift { get; set; }
	public decimal? ChargeDistance { get; set; }
	public short? AskNameTw { get; set; }
	public string TwDefPayMethod { get; set; }
	public string ColDefPayMethod { get; set; }
	public string DelDefPayMethod { get; set; }
	public string EatInDefPayMethod { get; set; }
	public decimal? ServiceCharge { get; set; }
	public decimal? CashPaymentPerc { get; set; }
	public short? PpTimesheet { get; set; }
	public short? SaveColCust { get; set; }
	public short? PopupDeressing { get; set; }
	public short? PpManagement { get; set; }
	public short? DisableOrdStatus { get; set; }
	public string DeliveryDesc { get; set; }
	public string CollectionDesc { get; set; }
	public string TakeawayDesc { get; set; }
	public string EatinDesc { get; set; }
	public string InternetDesc { get; set; }
	public string NetColDesc { get; set; }
	public short? DelChargeType { get; set; }
	public short? DelChargeUpToMinimum { get; set; }
	public short? NoFreeDelivery { get; set; }
	public short? MileageOptions { get; set; }
	public short? ExtraMileagePerc { get; set; }
	public short? ExcScDisc { get; set; }
	public short? UseSolidColor { get; set; }
	public string TextMsgUsername { get; set; }
	public string TextMsgPw { get; set; }
	public string TextMsgUrl { get; set; }
	/// <summary>
	/// Azgridnorth and Atgrideast are int?, so any fractional part must be dropped before
	/// assignment.
	/// </summary>
	public int? Azgridnorth { get; set; }
	public int? Atgrideast { get; set; }
	public short? CatPanelSize { get; set; }
	public string ItcompanyName { get; set; }
	public string ItcompanyMobile { get; set; }
	public string ItcompanyTel { get; set; }
	public string ItcompanyWebaddress { get; set; }
	public string ItcompanyEmail { get; set; }
	/// <summary>
	/// FormImage starts null, and the auto-property stores the array reference it is given, so the
	/// caller and this instance share the same array.
	/// </summary>
	public byte[] FormImage { get; set; }
	public short? YesPrefixesSeparate { get; set; }
	public short? YesPrefixesSingle { get; set; }
	public short? NoPrefixesSeparate { get; set; }
	public short? NoPrefixesSingle { get; set; }
	public short? AllPrefixesSingle { get; set; }
	/// <summary>
	/// The Company2 members parallel the first company's name, phones, address, postcode, VAT and
	/// city as separate strings; nothing in this class chooses between the two sets.
	/// </summary>
	public string Company2Name { get; set; }
	public string Company2Tel1 { get; set; }
	public string Company2Tel2 { get; set; }
	public string Company2Address { get; set; }
	public string Company2Postcode { get; set; }
	public string Company2Vat { get; set; }
	public string Company2City { get; set; }
	public string CompanyVat { get; set; }
	public short? Additioncompinfo { get; set; }
	public short? CompanyDefault { get; set; }
	public int? LeaveorderQ { get; set; }
	public int? DisplayOrderlast { get; set; }
	public string OrderqColour { get; set; }
	public int? LeaveorderqDriver { get; set; }
	public int? DisplayorderlastDriver { get; set; }
	public int? KeepBooktable { get; set; }
	public int? PopCollectionAlert { get; set; }
	public int? PopDeliveryAlert { get; set; }
	public string PopupMsg { get; set; }
	/// <summary>
	/// Defstyleprice is double?, so mixing it with the decimal? members needs an explicit cast.
	/// </summary>
	public double? Defstyleprice { get; set; }
	/// <summary>
	/// Orderstartno and Notellines are plain ints, so both read 0 on a fresh instance.
	/// </summary>
	public int Orderstartno { get; set; }
	public int Notellines { get; set; }
	/// <summary>
	/// Custom1 to Custom5 are five independent strings with no shared collection, and the class
	/// attaches no meaning to any of them.
	/// </summary>
	public string Custom1 { get; set; }
	public string Custom2 { get; set; }
	public string Custom3 { get; set; }
	public string Custom4 { get; set; }
	public string Custom5 { get; set; }
	public short? Reloginafterorder { get; set; }
	public int Dressingmethodtype { get; set; }
	public decimal? Dressingmethodvalue { get; set; }
	public int? Speicialofferposition { get; set; }
	public string CompanyAddressLine2 { get; set; }
	public string Company2AddressLine2 { get; set; }
	public int Askmoremenu { get; set; }
	public short? PpEditcustomer { get; set; }
	public short? PpDeletecustomer { get; set; }
	public short? ForceRelogin { get; set; }
	public short? PpDriverPaymentBtn { get; set; }
	/// <summary>
	/// AreaCode, AreaCode2, AreaCode3 and AreaCode4 are separate strings, so code that checks every
	/// area code must read each property in turn.
	/// </summary>
	public string AreaCode2 { get; set; }
	public string AreaCode3 { get; set; }
	public string AreaCode4 { get; set; }
	public short? CheckTelDigits { get; set; }
	public short? ForceCustomerDetail { get; set; }
	public string GridScale { get; set; }
	public short? PpRefundOrder { get; set; }
	public short? ForcePayment { get; set; }
	/// <summary>
	/// Zreportprogress is a non-nullable short, unlike its neighbours, so it cannot hold null and
	/// reads 0 until set.
	/// </summary>
	public short Zreportprogress { get; set; }
	public short? PromptDeliveryCharges { get; set; }
	public short? AutoDetectOffers { get; set; }
	public short? PromptForOffer { get; set; }
	public short? SplitServiceCharges { get; set; }
	public short? PromptSaveZreport { get; set; }
	public string TextMsgSender { get; set; }
	public short? GroupReceiptItems { get; set; }
	public short? CalculateDirectDistance { get; set; }
	public short? FlagOrders { get; set; }
	public short? ResetOrderAfterz { get; set; }
	/// <summary>
	/// YesPrefixSl and NoPrefixSl are stored apart from YesPrefix and NoPrefix; changing one string
	/// leaves the other as it was.
	/// </summary>
	public string YesPrefixSl { get; set; }
	public string NoPrefixSl { get; set; }
	public short? RoundDeliveryOrder { get; set; }
	public short? RoundCollectionOrder { get; set; }
	public short? RoundTakeawayOrder { get; set; }
	public short? RoundEatinOrder { get; set; }
	public short? PpChangeprice { get; set; }
	public short? PromptForGuests { get; set; }
	public short? AutoClearTable { get; set; }
}
