/*
 * Declares reading a document from a file path and previewing it.
 */
namespace MelroLor.SharedObjects.SupplierManagement.Orders.Documents
{
    public interface IDocumentManager
    {
        void ReadDocument(string filePath);
        void PreviewDocument();
    }
}
