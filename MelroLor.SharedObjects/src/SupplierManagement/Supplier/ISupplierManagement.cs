/*
 * Declares adding, editing, deleting and reading suppliers as SupplierDetail records, each looked
 * up by an integer supplier id.
 */
using System.Collections.Generic;

namespace MelroLor.SharedObjects.SupplierManagement.Supplier
{
    public interface ISupplierManagement
    {
        void AddSupplier(SupplierDetail supplierDetail);
        void EditSupplier(SupplierDetail supplierDetail);
        void DeleteSupplier(int supplierId);
        SupplierDetail GetSupplierDetail(int supplierId);
        IList<SupplierDetail> GetAllSupplierDetail();
    }
}
