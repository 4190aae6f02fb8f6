/*
 * Reads and writes supplier rows in TBLSUPPLIERS by building SQL text and passing it to
 * DatabaseManager. Add and edit run each text value through EscapeSql and turn a false result from
 * the database call into an InvalidOperationException, which the form catches. The single-row and
 * list reads map columns onto SupplierDetail objects and return null when no table comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MelroLor.SharedObjects;

namespace MelroLor.SharedObjects.SupplierManagement.Supplier
{
    public class SupplierManagement : ISupplierManagement
    {
        public void AddSupplier(SupplierDetail supplierDetail)
        {
            // Id is not in the column list, so the new row's key comes from the database.
            if (!DatabaseManager.ExecuteInsertStatement("Insert Into TBLSUPPLIERS (Name,Address,Telephone,Fax,Email) values('" + EscapeSql(supplierDetail.Name) + "','" + EscapeSql(supplierDetail.Address) + "','" + EscapeSql(supplierDetail.Telephone) + "','" + EscapeSql(supplierDetail.Fax) + "','" + EscapeSql(supplierDetail.Email) + "')"))
                throw new InvalidOperationException("The supplier was not saved.");
        }

        public void EditSupplier(SupplierDetail supplierDetail)
        {
            // Matches on Id alone; the numeric id is appended as digits, not quoted.
            if (!DatabaseManager.ExecuteUpdateStatement("Update TBLSUPPLIERS Set Name='" + EscapeSql(supplierDetail.Name) + "',Address='" + EscapeSql(supplierDetail.Address) + "',Telephone='" + EscapeSql(supplierDetail.Telephone) + "',Fax='" + EscapeSql(supplierDetail.Fax) + "',Email='" + EscapeSql(supplierDetail.Email) + "' where Id=" + supplierDetail.Id.ToString()))
                throw new InvalidOperationException("The supplier was not saved.");
        }

        public void DeleteSupplier(int supplierId)
        {
            DatabaseManager.ExecuteUpdateStatement("Delete from TBLSUPPLIERS where Id=" + supplierId.ToString());
        }

        public SupplierDetail GetSupplierDetail(int supplierId)
        {
            DataTable dtSupplier = DatabaseManager.ExecuteSelectStatement("Select * from TBLSUPPLIERS where Id=" + supplierId.ToString());
            if (dtSupplier != null && dtSupplier.Rows.Count > 0)
            {
                // Only the first row is read, and Id comes from the argument, not the row; a
                // DBNull column becomes an empty string through ToString.
                return new SupplierDetail
                {
                    Id = supplierId,
                    Name = dtSupplier.Rows[0]["Name"].ToString(),
                    Address = dtSupplier.Rows[0]["Address"].ToString(),
                    Telephone = dtSupplier.Rows[0]["Telephone"].ToString(),
                    Fax = dtSupplier.Rows[0]["Fax"].ToString(),
                    Email = dtSupplier.Rows[0]["Email"].ToString()
                };
            }

            return null;
        }

        public IList<SupplierDetail> GetAllSupplierDetail()
        {
            DataTable dtSupplier = DatabaseManager.ExecuteSelectStatement("Select * from TBLSUPPLIERS");
            // A null table gives null, while a table with no rows gives an empty list, so callers
            // must handle both.
            if (dtSupplier != null)
            {
                IList<SupplierDetail> arrSupplier = new List<SupplierDetail>();
                for (int i = 0; i < dtSupplier.Rows.Count; i++)
                {
                    SupplierDetail supplierDetail = new SupplierDetail
                    {
                        Id = Convert.ToInt32(dtSupplier.Rows[i]["Id"]),
                        Name = dtSupplier.Rows[i]["Name"].ToString(),
                        Address = dtSupplier.Rows[i]["Address"].ToString(),
                        Telephone = dtSupplier.Rows[i]["Telephone"].ToString(),
                        Fax = dtSupplier.Rows[i]["Fax"].ToString(),
                        Email = dtSupplier.Rows[i]["Email"].ToString()
                    };
                    arrSupplier.Add(supplierDetail);
                }
                return arrSupplier;
            }

            return null;
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. A'B
        /// becomes A''B; null stays null, and concatenating null into the statement leaves an empty
        /// literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
