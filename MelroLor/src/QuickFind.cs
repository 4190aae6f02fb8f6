using System;
using System.Windows.Forms;
using MelroLor.SharedObjects.Controls;

namespace MelroLor.Forms
{
    /// <summary>
    /// The Quick Find window: it stays open beside the till while codes are typed; each code entered is
    /// handed to the till through QuickFindEntered, which adds the item with that MENUQUICKFIND code.
    /// </summary>
    public partial class QuickFind : Form
    {
        public event EventHandler<QFEventArgs> QuickFindEntered;

        public QuickFind()
        {
            InitializeComponent();
        }

        private void btnFind_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (txtQuickFind.Text.Trim() != "")
            {
                QuickFindEntered?.Invoke(this, new QFEventArgs(txtQuickFind.Text.Trim()));
            }
            txtQuickFind.Text = "";
            txtQuickFind.Focus();
        }

        private void txtQuickFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnFind_ClickButtonArea(sender, null);
            }
        }

        private void btnKeyboard_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Keyboard keyboard = new Keyboard(txtQuickFind.Text);
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                txtQuickFind.Text = Convert.ToString(keyboard.value);
                btnFind_ClickButtonArea(Sender, e);
            }
            keyboard.Dispose();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
