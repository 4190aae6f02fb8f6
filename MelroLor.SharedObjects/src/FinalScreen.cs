using System;
using System.Windows.Forms;

namespace MelroLor.SharedObjects
{
    /// <summary>
    /// The change-due screen shown after a cash payment: the amount due, the amount received and,
    /// in large type, the change to hand back. It stays until Close is pressed.
    /// </summary>
    public partial class FinalScreen : Form
    {
        public FinalScreen()
        {
            InitializeComponent();
        }

        public double OrderAmount { get; set; }
        public double AmountReceived { get; set; }
        public double OrderChange { get; set; }

        private void FinalScreen_Load(object sender, EventArgs e)
        {
            lblOrderAmount.Text = OrderAmount.ToString("0.00");
            lblAmountReceived.Text = AmountReceived.ToString("0.00");
            lblChange.Text = OrderChange.ToString("0.00");
        }
    }
}
