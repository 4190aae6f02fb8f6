/*
 * Entity for one expense entry, tied to a shop through EShopId. The constructor sets ExpenseDate
 * to the current UTC time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MelroLor.SharedObjects.ReportInfra.Metrik
{
    public class ExpDetail
    {
       

        public ExpDetail()
        {
           
            ExpenseDate = DateTime.UtcNow;
        }



        [Key]
        public int Id { get; set; }

        public int EShopId { get; set; }
        public string Name { get; set; }
        public string Tag { get; set; }
        public decimal Amount { get; set; }
        public string ExpenseNotes { get; set; }
        public DateTime ExpenseDate { get; set; }
        public string UserName { get; set; }

        public string TransactionType { get; set; }

        /// <summary>
        /// A string identifier held alongside the integer key Id, which it does not replace.
        /// </summary>
        public string ExpenseId { get; set; }


       
    }
}
