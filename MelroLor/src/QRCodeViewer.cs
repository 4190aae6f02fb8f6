/*
 * Loads the cloud reporting settings when the form opens, shows their shop code as text and
 * renders it as a QR bitmap in the picture box. Missing settings or an empty code leave only a
 * notice and no image. Close just closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CloudReporting.Helpers;
using QRCoder;

namespace MelroLor.Forms
{
    /// <summary>
    /// Shows the shop code the cloud app links to (the cloud reporting settings' ShopCode) and its QR
    /// code, for the app to scan.
    /// </summary>
    public partial class QRCodeViewer : Form
    {
        public QRCodeViewer()
        {
            InitializeComponent();
        }

        private void QRCodeViewer_Load(object sender, EventArgs e)
        {
            try
            {
                ICloudReportingSettingProvider settings = new CloudReportingSettingProvider().LoadSettings();
                if (settings == null || string.IsNullOrEmpty(settings.ShopCode))
                {
                    lblShopCode.Text = "The cloud app is not set up yet";
                    return;
                }
                lblShopCode.Text = settings.ShopCode;
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                // ECC level Q keeps the code readable with part of it damaged. GetGraphic(20)
                // draws 20 pixels per module, and the Zoom picture box scales the bitmap to fit
                // its 360 by 360 area.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode(settings.ShopCode, QRCodeGenerator.ECCLevel.Q);
                Bitmap qrCodeImage = new QRCode(qrCodeData).GetGraphic(20);
                picQRCode.Image = qrCodeImage;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "QRCodeViewer_Load");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
