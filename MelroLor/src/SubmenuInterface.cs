using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EasyPosButtonLib;
using MelroLor.SharedObjects;

namespace MelroLor.Forms
{
    /// <summary>
    /// Asked at checkout when SETTINGS.ASKMOREMENU is set: the active sub-menu items (TBLSUBMENU) as
    /// buttons; each tap adds a line to dataGridView1 in the basket's column order (qty, code, description,
    /// price, note, items, sort, -, type, item id), which the till copies into the basket on OK.
    /// </summary>
    public partial class SubmenuInterface : Form
    {
        public SubmenuInterface()
        {
            InitializeComponent();
        }

        private void SubmenuInterface_Load(object sender, EventArgs e)
        {
            DataTable items = DatabaseManager.ExecuteSelectStatement("SELECT a.SUBMENUNUMBER, a.NAME, a.PRICE, a.SUBMENUCOLOUR, b.SECTION_ORDER FROM TBLSUBMENU a LEFT JOIN REPORT_SECTIONS b ON a.MMREPORTSECTION = b.SECTION_ID WHERE a.SUBMENUSTATUS = 1 ORDER BY a.SUBMENUORDER");
            foreach (DataRow item in items.Rows)
            {
                var button = new EasyPosButton
                {
                    Name = "btnSubMenu" + item["SUBMENUNUMBER"],
                    Text = item["NAME"] + Environment.NewLine + Convert.ToDouble(item["PRICE"]).ToString("0.00"),
                    Size = new Size(140, 60),
                    Font = new Font("Arial", 11.25F, FontStyle.Bold),
                    ForeColor = DBNull.Value.Equals(item["SUBMENUCOLOUR"]) ? Color.Black : ColorTranslator.FromHtml(item["SUBMENUCOLOUR"].ToString()),
                    Tag = item
                };
                button.Click += SubMenuButton_Click;
                pnlSubMenu.Controls.Add(button);
            }
        }

        private void SubMenuButton_Click(object sender, EventArgs e)
        {
            DataRow item = (DataRow)((EasyPosButton)sender).Tag;
            string sort = DBNull.Value.Equals(item["SECTION_ORDER"]) ? "9999" : item["SECTION_ORDER"].ToString();
            dataGridView1.Rows.Add("1", "SUB" + item["SUBMENUNUMBER"], item["NAME"].ToString(), Convert.ToDouble(item["PRICE"]).ToString("0.00"), "", "1", sort, null, "0", item["SUBMENUNUMBER"].ToString());
        }

        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = dataGridView1.Rows.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        private void btnCancel_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
