/*
 * Maps one row of the EXPENSES_TBL table through data annotations, holding an expense value, date,
 * note, user id and transaction type keyed by ExpId.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    [Table("EXPENSES_TBL")]
    public class ExpensesTbl
    {
		/// <summary>
		/// Key with DatabaseGeneratedOption.None means the database will not create ExpId, so code
		/// must set a unique value before inserting.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int ExpId { get; set; }
		public Nullable<int> ExpensesId { get; set; }
		public Nullable<decimal> ExpValue { get; set; }
		public Nullable<DateTime> ExpDate { get; set; }
		public string ExpNote { get; set; }
		public Nullable<int> UserId { get; set; }
		/// <summary>
		/// Non-nullable short, so TransType is zero when not set.
		/// </summary>
		public short TransType { get; set; }
		public Nullable<short> IsUploaded { get; set; }
	}
}
