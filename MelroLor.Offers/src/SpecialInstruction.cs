using System;
using System.Windows.Forms;

namespace MelroLor.Offers
{
    /// <summary>
    /// Edits the special instruction of a basket line. An item code carries its instruction after "SPN" and
    /// its description on a last line of its own. On OK the first row of dataGridViewResults holds the new
    /// code, the new description and the unit price.
    /// </summary>
    public partial class SpecialInstruction : Form
    {
        private readonly string itemCode;
        private readonly string unitPrice;
        private readonly string itemName;
        private readonly string instruction;

        public SpecialInstruction(string itemCode, string unitPrice, string itemName, string instruction, string secondLangName)
        {
            InitializeComponent();
            this.itemCode = itemCode;
            this.unitPrice = unitPrice;
            this.itemName = itemName;
            this.instruction = instruction;
            lblItemName.Text = itemName;
            txtInstruction.Text = instruction;
        }

        private void btnK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            MelroLor.SharedObjects.Controls.Keyboard keyboard = new MelroLor.SharedObjects.Controls.Keyboard(txtInstruction.Text);
            keyboard.ShowDialog();
            txtInstruction.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            string code = itemCode.Contains("SPN") ? itemCode.Substring(0, itemCode.IndexOf("SPN", StringComparison.Ordinal)) : itemCode;
            string name = itemName;
            if (instruction != "" && name.EndsWith(Environment.NewLine + instruction))
            {
                name = name.Substring(0, name.Length - (Environment.NewLine + instruction).Length);
            }
            if (txtInstruction.Text != "")
            {
                name = name + Environment.NewLine + txtInstruction.Text;
            }
            dataGridViewResults.Rows.Clear();
            dataGridViewResults.Rows.Add(code + "SPN" + txtInstruction.Text, name, unitPrice);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
