/*
 * Plain data holder with one int key and five string contact fields, all public auto-properties
 * with no validation.
 */
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    /// <summary>
    /// Supplier contact record referenced by Tblsupplierorders.SupplierId.
    /// </summary>
    public class Tblsuppliers
    {

        /// <summary>
        /// Non-nullable int, so a new instance reads 0 until a key is set.
        /// </summary>
        public int Id { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        public string Telephone { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

    }
}
