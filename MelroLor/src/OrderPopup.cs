/*
 * Shows an existing order's details in a fixed dialog and reports the operator's choice through
 * DialogResult. The caller must set the properties before showing the form, because the Load
 * handler reads them once to build the labels; later changes do not update the text.
 */
using System;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    /// <summary>
    /// Shown when a caller already has an order today: the order's details, with Edit (Yes: the order
    /// goes back into the basket), Pay (Abort: the order goes to payment) or Close.
    /// </summary>
    public partial class OrderPopup : Form
    {
        public OrderPopup()
        {
            InitializeComponent();
        }

        public int Order_Id { get; set; }
        public int OrderNo { get; set; }
        public int DriveId { get; set; }
        public string CustomerName { get; set; }
        public string Telephone { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string OrderDate { get; set; }
        public string Operator { get; set; }
        public string OrderType { get; set; }
        public string OrderStatus { get; set; }
        public double OrderAmount { get; set; }

        private void OrderPopup_Load(object sender, EventArgs e)
        {
            lblOrder.Text = "Order No " + OrderNo + "   " + OrderType + "   " + OrderStatus;
            // The driver line appears only when DriveId is above zero, and the total always shows
            // two decimals, so 12.5 becomes 12.50.
            lblDetails.Text = CustomerName + Environment.NewLine + Telephone + Environment.NewLine + Address + " " + PostCode + Environment.NewLine + Environment.NewLine
                + "Ordered: " + OrderDate + Environment.NewLine + "Taken by: " + Operator + Environment.NewLine
                + (DriveId > 0 ? "Driver assigned" + Environment.NewLine : "") + "Total: " + OrderAmount.ToString("0.00");
        }

        private void btnEdit_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // this value to the caller.
            DialogResult = DialogResult.Yes;
        }

        private void btnPay_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
