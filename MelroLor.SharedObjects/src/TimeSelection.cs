/*
 * Shows a borderless dialog where the user picks how many minutes until an order is ready, either
 * from six preset buttons or from a custom hour and minute pair. Every selection path ends in
 * SetOrderTime, which stores the minutes in SelectedOrderTimeMinutes and closes with DialogResult
 * OK, so callers should read the property only after an OK result.
 */
namespace MelroLor.SharedObjects
{
    using System;
    using System.Windows.Forms;

    public partial class TimeSelection : Form
    {
        public TimeSelection()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the selected order time in minutes
        /// </summary>
        public int SelectedOrderTimeMinutes { get; set; }

        /// <summary>
        /// Handles the ClickButtonArea event of the btnClose control.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnClose_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            // Cancel leaves SelectedOrderTimeMinutes untouched, so it holds 0 unless something set
            // it earlier.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn10mins_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            this.SetOrderTime(10);
        }

        private void btn15mins_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            this.SetOrderTime(15);
        }

        private void btn25mins_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            this.SetOrderTime(25);
        }

        private void btn30mins_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            this.SetOrderTime(30);
        }

        private void btn45mins_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            this.SetOrderTime(45);
        }

        private void btn60mins_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            this.SetOrderTime(60);
        }

        private void btnAtHourKeyBoard_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void btnAtMinuteKeyboard_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void btnOK_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            // Hours become minutes and are added to the minute field; for example, 1 and 30 give
            // 90, and the designer limits of 23 and 59 cap the total at 1439.
            decimal AtHours = (this.nudAtHour.Value * 60);
            decimal AtMinutes = this.nudAtMinutes.Value;

            this.SetOrderTime(Convert.ToInt32(AtHours + AtMinutes));
        }

        private void btnMore_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            // The OK button sits inside this panel, so the custom time can only be confirmed while
            // the panel is shown.
            this.pnlCustomTime.Visible = !pnlCustomTime.Visible;
        }

        private void SetOrderTime(int OrderMinutes)
        {
            // The value is stored before the dialog closes so that it is already set when
            // ShowDialog returns OK.
            this.SelectedOrderTimeMinutes = OrderMinutes;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
