/*
 * Prepares a print preview on one PrintDocument and one PrintPreviewDialog, each created once per
 * instance and reused on every call. PreviewDocument first calls ReadDocument, which only sets the
 * document name to a fixed image file name. It then attaches that document to the dialog, assigns
 * printer settings with a fixed printer name, and shows the preview.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.SupplierManagement.Orders.Documents
{
    public class DocumentManager : IDocumentManager
    {
        #region Variables
        private PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
        private PrintDocument printDocument = new PrintDocument();
        private string documentContents;
        private string stringToPrint;
        #endregion
       
        #region Methods
        public void ReadDocument(string filePath)
        {
            string fileName = "CustomerDisplayBanner.jpg";

            printDocument.DocumentName = fileName;
        }

        public void PreviewDocument()
        {
            ReadDocument("");
            printPreviewDialog.Document = printDocument;
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = "Dell 1130 Laser Printer GDI"; 
            printDocument.PrinterSettings = ps;

            // ShowDialog is modal, so this call blocks until the user closes the preview window.
            printPreviewDialog.ShowDialog();
        }
        #endregion
    }
}
