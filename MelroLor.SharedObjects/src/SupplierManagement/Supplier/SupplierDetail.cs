/*
 * Carries one supplier row's fields between the database layer and the add/edit form.
 */
namespace MelroLor.SharedObjects.SupplierManagement.Supplier
{
    public class SupplierDetail
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
    }
}
