/*
 * Shows a dialog listing active drivers as buttons, leaving out the ids the caller passes in, and
 * lets the user toggle a selection. The query fills hidden listBox1 with ids and listBox2 with
 * names in matching order. Rows whose id is in listBox3 are dropped, and fillusers turns the rest
 * into buttons. Clicks record the chosen ids and names in listBox4 and listBox5, and Add or Cancel
 * sets DialogResult and hides the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace MelroLor.SharedObjects.DriverManager
{
    public partial class AllStaff : Form
    {
        /// <summary>
        /// This array is static, so every instance shares it; fillusers writes slot i for row i,
        /// which gives room for 100 buttons.
        /// </summary>
        public static Button[] BtnArrayTypeName = new Button[100];

        public AllStaff()
        {
            InitializeComponent();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Both lists go into listBox3 as text, so on load the ids from the query are matched
        /// against them by string value.
        /// </summary>
        public AllStaff(ListBox ids, ListBox unavailableids)
        {
            InitializeComponent();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
            for (int i = 0; i < ids.Items.Count; i++)
            {
                listBox3.Items.Add(ids.Items[i].ToString());
            }
            for (int i = 0; i < unavailableids.Items.Count; i++)
            {
                listBox3.Items.Add(unavailableids.Items[i].ToString());
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void AllStaff_Load(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    listBox4.Items.Clear();
                    listBox5.Items.Clear();
                    DataTable tabledata = new DataTable();
                    // Only active drivers are read, in EMPLOYEE_ORDERNUMBER order; column 0 is the
                    // id and column 1 the name.
                    NpgsqlDataReader dr = new NpgsqlCommand("SELECT a.EMPLOYEE_ID, a.EMPLOYEE_NAME FROM EMPLOYEE AS a where a.IS_DRIVER=1 and a.IS_ACTIVE=1 order by a.EMPLOYEE_ORDERNUMBER", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    tabledata.Load(dr);
                    dr.Close();
                    listBox1.Items.Clear();
                    listBox2.Items.Clear();
                    // The two lists are filled in step, so index i refers to the same employee in
                    // both, and every later removal must keep that pairing.
                    for (int i = 0; i < tabledata.Rows.Count; i++)
                    {
                        listBox2.Items.Add(tabledata.Rows[i][1].ToString());
                        listBox1.Items.Add(tabledata.Rows[i][0].ToString());
                    }
                    // For example, if listBox3 holds "7" and "7" is at index 2 of listBox1, index
                    // 2 is removed from both lists; an id that is not found gives -1 and is
                    // skipped.
                    for (int k = 0; k < listBox3.Items.Count; k++)
                    {
                        int indx = listBox1.Items.IndexOf(listBox3.Items[k]);
                        if (indx > -1)
                        {
                            listBox1.Items.RemoveAt(indx);
                            listBox2.Items.RemoveAt(indx);
                        }
                    }
                    fillusers(sender, e);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AllStaff_Load");
            }
        }
            
        private void fillusers(object sender, EventArgs e)
        {
            try
            {
                // Clearing first stops a reload from adding a second set of buttons.
                UserPanel.Controls.Clear();
                int xaxis = 1;
                int yaxis = 1;
                if (listBox1.Items.Count > 0)
                {
                    for (int i = 0; i < listBox1.Items.Count; i++)
                    {
                        BtnArrayTypeName[i] = new Button();
                        BtnArrayTypeName[i].Name = "UserPanelbutton" + i.ToString();
                        BtnArrayTypeName[i].Width = 115;
                        BtnArrayTypeName[i].Height = 45;
                        BtnArrayTypeName[i].BackColor = System.Drawing.Color.Lavender;
                        BtnArrayTypeName[i].AccessibleDescription = listBox1.Items[i].ToString();

                        // Any integer modulo 1 is 0, so every button after the first starts a new
                        // row with Left back at 1. The tops run 1, 47, 93, each 46 px below the
                        // last.
                        if ((i) % (1) == 0 && i != 0)
                        {
                            xaxis = 1;
                            yaxis = yaxis + 46;
                        }

                        UserPanel.Controls.Add(BtnArrayTypeName[i]);
                        BtnArrayTypeName[i].Text = listBox2.Items[i].ToString();
                        BtnArrayTypeName[i].Left = xaxis;
                        BtnArrayTypeName[i].Top = yaxis;
                        xaxis = xaxis + BtnArrayTypeName[i].Width;
                        BtnArrayTypeName[i].Click += new EventHandler(Userbutton_Click);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "fillusers");
            }
        }

        private void Userbutton_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;

            button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            foreach (Control c in UserPanel.Controls)
            {
                // The button is found by the Name that fillusers gave it, UserPanelbutton plus its
                // index.
                if (c.Name == button.Name)
                {
                    // The tick image doubles as the selected flag; when it is absent, the id goes
                    // to listBox4 and the name to listBox5 at the same index.
                    if (c.BackgroundImage == null)
                    {
                        c.BackgroundImage = ExternalResources.BritImage.tick5small;
                        listBox4.Items.Add(c.AccessibleDescription);
                        listBox5.Items.Add(c.Text);
                    }
                    else
                    {
                        // The id's position in listBox4 is also the name's position in listBox5,
                        // because the two were appended together.
                        int i = listBox4.Items.IndexOf(c.AccessibleDescription);
                        listBox4.Items.RemoveAt(i);
                        listBox5.Items.RemoveAt(i);
                        c.BackgroundImage = null;
                    }
                }
            }
        }
    }
}
