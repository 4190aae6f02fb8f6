/*
 * Builds a touch dialog with one button per pay method row and writes the chosen method onto an
 * order header. The caller must set OrderId and PayMethodId before showing the form: Load reads
 * PayMethodId to tick the current button, and the click handler reads OrderId for the update. Each
 * button carries its own DataRow in Tag, so a click needs no second query. Setting DialogResult
 * closes the modal dialog, with OK only after the update has run and Cancel from Close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EasyPosButtonLib;
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using Npgsql;

namespace MelroLor.Forms
{
    /// <summary>
    /// Changes the payment method of order OrderId: one button per PAY_METHOD_TYPES row, the
    /// order's present method (PayMethodId) ticked. Closes with OK once the order is changed.
    /// </summary>
    public partial class PaymentMethodsForm : Form
    {
        public PaymentMethodsForm()
        {
            InitializeComponent();
        }

        public int OrderId { get; set; }

        public int PayMethodId { get; set; }

        private void PaymentMethodsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // When the connection check fails, the panel stays empty and only Close works.
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable methods = DatabaseManager.ExecuteSelectStatement("SELECT PAYID, PAY_DESC, PAY_TYPE FROM PAY_METHOD_TYPES ORDER BY PAY_ORDER");
                    foreach (DataRow row in methods.Rows)
                    {
                        EasyPosButton button = new EasyPosButton();
                        button.Name = "btnPayMethod" + row["PAYID"].ToString();
                        button.Text = row["PAY_DESC"].ToString();
                        // The click handler reads PAYID, PAY_DESC and PAY_TYPE back from this row.
                        button.Tag = row;
                        button.Size = new Size(200, 55);
                        button.Font = new Font("Arial", 14.25F, FontStyle.Bold);
                        button.ForeColor = Color.White;
                        button.BorderColor = Color.DarkBlue;
                        // For example, PayMethodId 3 ticks only the button whose row has PAYID 3;
                        // when no row matches, no button is ticked.
                        if (Convert.ToInt32(row["PAYID"]) == PayMethodId)
                        {
                            button.Image = BritImage.selected2;
                            button.ImageAlign = ContentAlignment.MiddleLeft;
                        }
                        button.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.PayMethod_ClickButtonArea);
                        pnlPayMethods.Controls.Add(button);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the form still opens, keeping whatever buttons were
                // added before the failure.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PaymentMethodsForm_Load");
            }
        }

        /// <summary>
        /// The order takes the pressed method: its id, its name and the kind the checkout gives its
        /// pay type (0 cash, 1 cheque, 2 card, 4 split, any other cash), and is sent to the cloud
        /// again.
        /// </summary>
        private void PayMethod_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                DataRow row = (DataRow)((Control)Sender).Tag;
                string paymentMethod;
                // Trim lets a padded value such as "2 " still match, so PAY_TYPE 2 stores CARD.
                switch (row["PAY_TYPE"].ToString().Trim())
                {
                    case "1":
                        paymentMethod = "CHEQUE";
                        break;
                    case "2":
                        paymentMethod = "CARD";
                        break;
                    case "4":
                        paymentMethod = "MIX";
                        break;
                    default:
                        paymentMethod = "CASH";
                        break;
                }

                if (DatabaseManager.ConnectToDataBase())
                {
                    // ISUPLOADED=0 marks the order for upload again. When OrderId matches no
                    // order, no rows change, yet OK is still returned.
                    NpgsqlCommand cmd = new NpgsqlCommand("UPDATE ORDER_HEADER SET PAY_METHOD_ID=@PayId, PAYMENT_METHOD=@PaymentMethod, PAYMENTMETHODNAME=@PaymentMethodName, ISUPLOADED=0 WHERE ORDER_ID=@OrderId", DatabaseManager.fbcon);
                    cmd.Parameters.AddWithValue("@PayId", Convert.ToInt32(row["PAYID"]));
                    cmd.Parameters.AddWithValue("@PaymentMethod", paymentMethod);
                    cmd.Parameters.AddWithValue("@PaymentMethodName", row["PAY_DESC"].ToString());
                    cmd.Parameters.AddWithValue("@OrderId", OrderId);
                    cmd.ExecuteNonQuery();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // On failure DialogResult is never set, so the dialog stays open.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PayMethod_ClickButtonArea");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
