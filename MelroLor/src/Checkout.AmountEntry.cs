/*
 * Handles amount entry on the checkout form: the keypad dot and clear buttons, the single
 * received-amount box, and, for the "MIX" payment method, a linked pair of cash and card boxes. In
 * MIX mode the tick image on btnCash or btnCard marks which box is being edited, and typing there
 * writes the remainder of the amount due into the other box. Each change is stored in OrderInfo
 * before SetAmountReceived runs. Cancelling resets the Settings payment flags and closes with
 * Cancel, while card payment runs through a PaymentSense dialog.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using MelroLor;
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.PaymentSense;
using MelroLor.SharedObjects.Enums;


namespace MelroLor.Forms
{
    public partial class Checkout : Form
    {
        /// <summary>
        /// Allows only one decimal point per amount; in MIX mode the ticked button picks which box
        /// is checked, with cash tested before card.
        /// </summary>
        private void btndot_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (OrderInfo.PaymentMethod == "MIX")
            {
                if (btnCash.Image != null && (!txtCash.Text.Contains(".")))
                {
                    ExecuteKeyPressed("DOT");
                }
                else if (btnCard.Image != null && (!txtCard.Text.Contains(".")))
                {
                    ExecuteKeyPressed("DOT");
                }
            }
            else
            {
                if (!AmountReceived.Contains("."))
                    ExecuteKeyPressed("DOT");
            }
        }

        private void btnclear_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ClearAmount();
        }

        private void txtAmountReceived_TextChanged(object sender, EventArgs e)
        {
            AmountReceived = txtAmountReceived.Text;

            SetAmountReceived();
        }

        private double CalculateRemainingAmount()
        {
            // Clamped at zero so overpayment never gives a negative remainder, e.g. due 20, cash
            // 25, card 0 gives 0 rather than -5.
            double remainingAmount = OrderInfo.AmountDue - (OrderInfo.CashAmountReceived + OrderInfo.CardAmountReceived);
            if (remainingAmount < 0)
                remainingAmount = 0;
            return remainingAmount;
        }
        private void txtCash_TextChanged(object sender, EventArgs e)
        {

            if (OrderInfo.PaymentMethod == "MIX" && btnCash.Image != null)
            {
                // Card is zeroed first so the remainder is computed against cash alone; otherwise
                // the old card figure would be subtracted too. Example: due 20 and cash text
                // "12.5" gives card 7.50.
                OrderInfo.CardAmountReceived = 0;
                OrderInfo.CashAmountReceived = string.IsNullOrEmpty(txtCash.Text) ? 0 : Convert.ToDouble(txtCash.Text);
                OrderInfo.CardAmountReceived = CalculateRemainingAmount();
                // Setting txtCard.Text raises txtCard_TextChanged, which skips its recalculation
                // while only cash is ticked and just calls SetAmountReceived.
                this.txtCard.Text = OrderInfo.CardAmountReceived.ToString("0.00");
            }
            SetAmountReceived();
        }

        private void txtCard_TextChanged(object sender, EventArgs e)
        {

            if (OrderInfo.PaymentMethod == "MIX" && btnCard.Image != null)
            {
                // Mirror of the cash handler: cash is zeroed so the remainder depends only on the
                // typed card amount.
                OrderInfo.CashAmountReceived = 0;
                OrderInfo.CardAmountReceived = string.IsNullOrEmpty(txtCard.Text) ? 0 : Convert.ToDouble(txtCard.Text);
                OrderInfo.CashAmountReceived = CalculateRemainingAmount();
                this.txtCash.Text = OrderInfo.CashAmountReceived.ToString("0.00");
            }
            SetAmountReceived();
        }

        private void btnCash_Click(object sender, EventArgs e)
        {
            Button btnCashFocused = (Button)sender;
            // Ticking cash removes the card tick, so the dot and text handlers treat cash as the
            // box being edited.
            btnCashFocused.BackgroundImageLayout = ImageLayout.Stretch;
            if (btnCashFocused.Image == null)
            {
                btnCashFocused.Image = BritImage.tick5small;
                btnCashFocused.ImageAlign = ContentAlignment.TopLeft;
            }
            this.btnCard.Image = null;
            // The edited box is shown in orange and the other is reset to white.
            this.txtCash.BackColor = Color.FromArgb(255, 255, 128, 0);
            this.txtCard.BackColor = Color.FromArgb(255, 255, 255, 255);
            txtCash.Focus();
        }
        private void btnCard_Click(object sender, EventArgs e)
        {
            Button FocusedbtnCard = (Button)sender;
            FocusedbtnCard.BackgroundImageLayout = ImageLayout.Stretch;
            if (FocusedbtnCard.Image == null)
            {
                FocusedbtnCard.Image = BritImage.tick5small;
                FocusedbtnCard.ImageAlign = ContentAlignment.TopLeft;
            }
            this.btnCash.Image = null;
            this.txtCard.BackColor = Color.FromArgb(255, 255, 128, 0);
            this.txtCash.BackColor = Color.FromArgb(255, 255, 255, 255);
            txtCard.Focus();
        }

        private void pnlPaymentType_Paint(object sender, PaintEventArgs e)
        {

        }
        
        private void btnHomeScreen_ClickButtonArea(object sender, MouseEventArgs e)
        {
            CancelCheckout();
        }
        private void CancelCheckout()
        {
            // Order2Edit is cleared only when the form was opened to pay an order, before that
            // flag itself is reset.
            if(Settings.Order4Payment)
            { 
                Settings.Order2Edit = 0;
            }
            Settings.Order4Payment = false;
            Settings.ForcePayment = false;
            // Setting DialogResult lets a modal caller see the cancellation after Close.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void lblProductTitle_Click(object sender, EventArgs e)
        {
            CancelCheckout();
        }
        // Take payment by card
        private bool TakeCardPayment()
        {
            try
            {
                // The charge uses totalorderprice converted to decimal, not the card share from a
                // mixed payment.
                PaymentSenseProcessorView paymentSense = new PaymentSenseProcessorView()
                {
                    PaymentType = PaymentType.Sale,
                    TotalAmount = Convert.ToDecimal(OrderInfo.totalorderprice)
                };
                // Any dialog result other than OK falls through to return false.
                if (paymentSense.ShowDialog() == DialogResult.OK)
                    return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported as a failed payment rather than rethrown.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TakeCardPayment");
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
