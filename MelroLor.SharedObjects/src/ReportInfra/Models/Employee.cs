/*
 * Holds one staff record: name and phone numbers, decimal FloatAmount and HourlyRate, login
 * fields, and a long run of nullable short fields named after actions such as CancelOrders,
 * OpenTill or PriceChange. No code here reads those shorts, so what each value means rests with
 * the code that sets and checks them. Because each is nullable, an unset field stays null and is
 * distinct from zero.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Employee
    {
		public int EmployeeId { get; set; }
		public string EmployeeName { get; set; }
		public Nullable<short> IsDriver { get; set; }
		public string Telephone1 { get; set; }
		public string Telephone2 { get; set; }
		public Nullable<short> IsActive { get; set; }
		/// <summary>
		/// Decimal, like HourlyRate, so money amounts keep exact base-ten values rather than binary
		/// floating point.
		/// </summary>
		public Nullable<decimal> FloatAmount { get; set; }
		public Nullable<short> IsUser { get; set; }
		public string UserPassword { get; set; }
		public Nullable<short> RunSetup { get; set; }
		public Nullable<short> DriverPaymant { get; set; }
		public Nullable<short> DriverFloat { get; set; }
		public Nullable<short> RunTakings { get; set; }
		public Nullable<short> CancelOrders { get; set; }
		public Nullable<short> EditOrders { get; set; }
		public Nullable<short> OpenTill { get; set; }
		public Nullable<short> PriceChange { get; set; }
		public Nullable<short> RunTidyUp { get; set; }
		public Nullable<short> PpDiscount { get; set; }
		public Nullable<short> PpDriverAnal { get; set; }
		public Nullable<short> PpLineChange { get; set; }
		public Nullable<short> PpExportData { get; set; }
		public Nullable<decimal> HourlyRate { get; set; }
		public Nullable<short> PpTimesheet { get; set; }
		public Nullable<short> PpManagement { get; set; }
		/// <summary>
		/// Along with EmployeeId, the only non-nullable value field here, so it reads as zero when
		/// never set.
		/// </summary>
		public int EmployeeOrdernumber { get; set; }
		public Nullable<short> DefaultUser { get; set; }
		public Nullable<short> PpEditCustomer { get; set; }
		public Nullable<short> PpDeleteCustomer { get; set; }
		public Nullable<short> PpRefundOrder { get; set; }
		public Nullable<short> PayToTill { get; set; }
		public Nullable<short> ChangeBasketItem { get; set; }
		public Nullable<short> ChangeServiceCharges { get; set; }
	}
}
