/*
 * Builds the dressing editor's two button panels from PostgreSQL data and keeps the current choice
 * in a set of parallel list boxes, where one index spans every list. Topping numbers are decoded
 * from a first query. The matching topping rows become styled buttons, and their fields are stored
 * in the "available" list boxes at the button's index. A click on an available button copies that
 * row into the "selected" lists, and the selected panel is then redrawn from those lists, so the
 * lists are the state and the buttons are only a view of them. A separate routine seeds the
 * selection from the database, and another fills the price grid and builds the size and model
 * queries for the current menu.
 */
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls.ExButton;
using EasyPosButtonLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class ChangeDressing : Form
    {
        /// <summary>
        /// Builds one button per topping row in pnlAvailableDressing. The first column of each
        /// SQLCOMMAND2 row holds encoded topping numbers, which are collected into an SQL IN list.
        /// The query built from that list is the one that gets run, ordered by TOPPINGORDER. Each
        /// row's number, name, colour, picture and description go into listBox1, 2, 3, 4 and 25 at
        /// the same index as the button, and AvailableClick depends on that alignment.
        /// </summary>
        private void AddavailableButtons(string SQLCOMMAND, string SQLCOMMAND2)
        {
            // Clearing first means repeated calls replace the old buttons instead of stacking
            // them.
            pnlAvailableDressing.Controls.Clear();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {

                    List<string> NUM = new List<string>();
                    NUM.Clear();
                    // left is the x a wrapped row restarts at, and width and height are the gaps
                    // added between buttons horizontally and vertically.
                    int left = 1;
                    int width = 5;
                    int height = 5;
                    string toppingNumberList = "(";
                    var CMD = new Npgsql.NpgsqlCommand(SQLCOMMAND2, DatabaseManager.fbcon);
                    var DR = CMD.ExecuteReader();
                    while ((DR).Read())
                    {
                        // Splitting on the characters 'A' and 'Q' turns a value like "A3A7Q12"
                        // into "", "3", "7" and "12". The empty pieces are skipped below.
                        string[] parts = DR[0].ToString().Split("AQ".ToCharArray());
                        foreach (string value in parts)
                        {
                            // NUM keeps each number only once, so "A3A3" adds 3 to the IN list a
                            // single time.
                            if (value != "" && !NUM.Contains(value))
                            {
                                toppingNumberList = toppingNumberList + value + ",";
                                NUM.Add(value);
                            }
                        }
                    }
                    // Removing the last character drops the trailing comma, so "(3,7," becomes
                    // "(3,7" and then "(3,7)". This assumes at least one number was collected.
                    toppingNumberList = toppingNumberList.Substring(0, toppingNumberList.Length - 1);
                    toppingNumberList += ")";
                    DR.Close();

                    int position = 2;
                    int top = 2;
                    // Buttons are stored by row index j, so row j in the table and listBox1 item j
                    // describe the same topping.
                    btnArrayin1 = new EasyPosButton[1000];
                    for (int i = 0; i < 1000; i = checked(i)+1)
                    {
                        btnArrayin1[i] = null;
                    }
                    // Positional reads below depend on this column order: 0 number, 1 name, 2
                    // colour, 3 picture, 4 description.
                    SQLCOMMAND = "SELECT a.TOPPINGNUMBER, a.TOPPINGNAME, a.TOPPINGCOLOUR, a.TOPPINGPICTURE, a.TOPPINGDESC, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE,TOPPINGSECONDLANG FROM TBLTOPPING AS a where a.TOPPINGNUMBER in " + toppingNumberList + "  order by a.TOPPINGORDER";
                    DataTable dataTable = new DataTable();

                    var DR1 = new Npgsql.NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon);
                    var DA1 = DR1.ExecuteReader();
                    dataTable.Load(DA1);
                    DA1.Close();
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int j = 0; j < dataTable.Rows.Count; j++)
                        {
                            btnArrayin1[j] = new EasyPosButton();
                            btnArrayin1[j].Name = "Panel1button" + j;

                            // A width that is DBNull, "0" or empty falls back to 120, and the
                            // height and font size below use the same test with fallbacks of 45
                            // and 12.
                            if ((!DBNull.Value.Equals(dataTable.Rows[j]["BUTTONWIDTH"])) && (!(dataTable.Rows[j]["BUTTONWIDTH"].ToString() == "0")) && (!(dataTable.Rows[j]["BUTTONWIDTH"].ToString() == "")))
                            {
                                btnArrayin1[j].Width = Convert.ToInt32(dataTable.Rows[j]["BUTTONWIDTH"]);
                            }
                            else
                            {
                                btnArrayin1[j].Width = 120;
                            }

                            if ((!DBNull.Value.Equals(dataTable.Rows[j]["BUTTONHEIGHT"])) && (!(dataTable.Rows[j]["BUTTONHEIGHT"].ToString() == "0")) && (!(dataTable.Rows[j]["BUTTONHEIGHT"].ToString() == "")))
                            {
                                btnArrayin1[j].Height = Convert.ToInt32(dataTable.Rows[j]["BUTTONHEIGHT"]);
                            }
                            else
                            {
                                btnArrayin1[j].Height = 45;
                            }

                            if ((!DBNull.Value.Equals(dataTable.Rows[j]["BUTTONFONTSIZE"])) && (!(dataTable.Rows[j]["BUTTONFONTSIZE"].ToString() == "0")) && (!(dataTable.Rows[j]["BUTTONFONTSIZE"].ToString() == "")))
                            {
                                // The font size is converted to a whole number, so a stored 10.5
                                // becomes 10 or 11 depending on how Convert.ToInt32 rounds.
                                btnArrayin1[j].Font = new Font("Arial", Convert.ToInt32(dataTable.Rows[j]["BUTTONFONTSIZE"]));
                            }
                            else
                            {
                                btnArrayin1[j].Font = new Font("Arial", 12f);
                            }

                            if (!DBNull.Value.Equals(dataTable.Rows[j]["TOPPINGCOLOUR"]))
                            {
                                btnArrayin1[j].ForeColor = ColorTranslator.FromHtml(dataTable.Rows[j]["TOPPINGCOLOUR"].ToString());
                            }
                            else
                            {
                                btnArrayin1[j].ForeColor = Color.White;
                            }

                            // The three colours feed the button's gradient fill at the stops 0,
                            // 0.5 and 1, which run from start to middle to end. If the row has no
                            // colours, the gradient is White, BurlyWood and Maroon.
                            Color[] iColor = new Color[3];
                            if ((!DBNull.Value.Equals(dataTable.Rows[j]["BUTTONCOLOR1"])) && (!(dataTable.Rows[j]["BUTTONCOLOR1"] == "")) && (!DBNull.Value.Equals(dataTable.Rows[j]["BUTTONCOLOR2"])) && (!(dataTable.Rows[j]["BUTTONCOLOR2"] == "")) && (!DBNull.Value.Equals(dataTable.Rows[j]["BUTTONCOLOR2"])) && (!(dataTable.Rows[j]["BUTTONCOLOR3"] == "")))
                            {
                                iColor[0] = ColorTranslator.FromHtml(dataTable.Rows[j]["BUTTONCOLOR1"].ToString());
                                iColor[1] = ColorTranslator.FromHtml(dataTable.Rows[j]["BUTTONCOLOR2"].ToString());
                                iColor[2] = ColorTranslator.FromHtml(dataTable.Rows[j]["BUTTONCOLOR3"].ToString());
                            }
                            else
                            {
                                iColor[0] = Color.White;
                                iColor[1] = Color.BurlyWood;
                                iColor[2] = Color.Maroon;
                            }

                            float[] points = new float[3]
                            {
                                0f,
                                0.5f,
                                1f
                            };
                            btnArrayin1[j].ColorFillBlend.iColor = iColor;
                            btnArrayin1[j].ColorFillBlend.iPoint = points;
                            CornersProperty corners = new CornersProperty();
                            if ((!DBNull.Value.Equals(dataTable.Rows[j]["BUTTONCORNER"])) && (!(dataTable.Rows[j]["BUTTONCORNER"] == "")))
                            {
                                corners.All = Convert.ToInt32(dataTable.Rows[j]["BUTTONCORNER"]);
                            }
                            else
                            {
                                corners.All = 0;
                            }

                            btnArrayin1[j].Corners = corners;
                            btnArrayin1[j].TextShadowShow = false;
                            // The integer division gives the number of buttons that fit on one
                            // row. For a 500-pixel panel and 120-pixel buttons that is 500 / (120
                            // + 5) = 4. If the panel is narrower than one button the result is 0,
                            // the modulo below yields NaN and the row never wraps.
                            double perRow = (double)(pnlAvailableDressing.Width / checked(btnArrayin1[j].Width + width));
                            if (perRow.ToString().IndexOf(".") != -1)
                            {
                                perRow = Convert.ToDouble(perRow.ToString().Substring(0, perRow.ToString().IndexOf(".")));
                            }

                            // The first row starts at x = 2, while later rows restart at left = 1.
                            btnArrayin1[j].Left = position;
                            btnArrayin1[j].Top = top;
                            // Column 2 is TOPPINGCOLOUR, per the query's column order.
                            Color backColor = ColorTranslator.FromHtml(dataTable.Rows[j][2].ToString());
                            btnArrayin1[j].BackColor = backColor;
                            if (dataTable.Rows[j][3].ToString() != "")
                            {
                                // TOPPINGPICTURE is treated as a file path. If loading it throws,
                                // the catch ends the whole build, and buttons already added stay
                                // on the panel.
                                btnArrayin1[j].BackgroundImage = Image.FromFile(dataTable.Rows[j][3].ToString());
                                btnArrayin1[j].BackgroundImageLayout = ImageLayout.Stretch;
                            }

                            pnlAvailableDressing.Controls.Add(btnArrayin1[j]);
                            btnArrayin1[j].Text = dataTable.Rows[j][1].ToString();
                            btnArrayin1[j].AccessibleDescription = dataTable.Rows[j][0].ToString();
                            // With 4 buttons per row, j = 3 gives (3 + 1) % 4 == 0. The next
                            // button then starts at x = left, one button height plus 5 pixels
                            // lower. Otherwise x moves right by the width plus 5.
                            if ((j + 1) % perRow == 0.0 && j > 0)
                            {
                                position = left;
                                top += checked(btnArrayin1[j].Height + height);
                            }
                            else
                            {
                                position += checked(btnArrayin1[j].Width + width);
                            }

                            btnArrayin1[j].Click += AvailableClick;
                            // These five list boxes mirror the button array, and a button's
                            // AccessibleDescription (its topping number) is the key AvailableClick
                            // looks up in listBox1.
                            listBox1.Items.Add(dataTable.Rows[j][0].ToString());
                            listBox2.Items.Add(dataTable.Rows[j][1].ToString());
                            listBox3.Items.Add(dataTable.Rows[j][2].ToString());
                            listBox4.Items.Add(dataTable.Rows[j][3].ToString());
                            listBox25.Items.Add(dataTable.Rows[j][4].ToString());
                        }
                    }






                }


            }
            catch (Exception ex)
            {
                // A failure is logged rather than shown, so the panel can end up partly filled
                // with no message to the user.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadAvailableDressings in Change Dressing");

            }
        }

        /// <summary>
        /// Handles a click on an available topping. The button's topping number is found in
        /// listBox1, which gives the index of its stored row. In normal mode that row is appended
        /// to the selection lists and the selected panel is redrawn. In half mode the index is
        /// stored in buttonindex and Offers.Dressing.TickOnly is called instead.
        /// </summary>
        public void AvailableClick(object sender, EventArgs e)
        {

            try
            {


                EasyPosButton easyPosButton = (EasyPosButton)sender;
                string accessibleDescription = (easyPosButton).AccessibleDescription.ToString();
                // IndexOf returns the first match, so if listBox1 holds the number more than once
                // the earliest row is used. A missing number gives -1, and indexing with it
                // throws, which the catch logs.
                int toppingIndex = listBox1.Items.IndexOf(accessibleDescription);

                if (halfoption == false)
                {
                    // The five Add calls keep listBox5, 6, 7, 8 and 24 the same length, so one
                    // index still spans all of them.
                    listBox5.Items.Add(listBox1.Items[toppingIndex].ToString());
                    listBox6.Items.Add(listBox2.Items[toppingIndex].ToString());
                    listBox7.Items.Add(listBox3.Items[toppingIndex].ToString());
                    listBox8.Items.Add(listBox4.Items[toppingIndex].ToString());
                    listBox24.Items.Add(listBox25.Items[toppingIndex].ToString());
                    // listBox21 holds a text prefix for each selected entry. It is "" when btnYes
                    // shows an image and "No " otherwise, and SelectedRefresh puts it in front of
                    // the name, for example "No " + "Mayo".
                    if (btnYes.Image != null)
                    {
                        listBox21.Items.Add("");
                    }
                    else
                    {
                        listBox21.Items.Add("No ");
                    }

                    SelectedRefresh();
                }
                else
                {
                    buttonindex = toppingIndex;
                    easyPosButton.BackgroundImageLayout = ImageLayout.Stretch;
                    Offers.Dressing.TickOnly(pnlAvailableDressing, easyPosButton);
                }


            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AvailableClick in Change Dressing");

            }
        }

        /// <summary>
        /// Seeds panel2 and the selection lists from the database. Topping numbers decoded from
        /// SQLCOMMAND2 filter the rows of SQLCOMMAND, and each matching row becomes a button. Each
        /// button's data is appended to listBox28–30 and to the selection lists listBox5–8, 24 and
        /// 21, which SelectedRefresh and SelectedClick later read.
        /// </summary>
        private void AddselectedButtons(string SQLCOMMAND, string SQLCOMMAND2)
        {
            panel2.Controls.Clear();
            try
            {
                List<string> toppingNumbers = new List<string>();
                // This copy of list5 is used up as rows are matched, so a number found in list5
                // once marks only its first match.
                List<string> available = new List<string>(list5);

                if (DatabaseManager.ConnectToDataBase())
                {
                    var N1C1 = new Npgsql.NpgsqlCommand(SQLCOMMAND2, DatabaseManager.fbcon);
                    var DR = N1C1.ExecuteReader();

                    while ((DR).Read())
                    {
                        string[] parts = DR[0].ToString().Split("AQ".ToCharArray());
                        foreach (string value in parts)
                        {
                            // Unlike AddavailableButtons, repeated numbers are kept here. Only
                            // Contains is used below, though, so each reader row gives at most one
                            // button.
                            if (value != "")
                            {
                                toppingNumbers.Add(value);
                            }
                        }
                    }

                    DR.Close();

                    // A button lands at x = 1 at the start of each row, and the buttons in a row
                    // touch because no gap is added to position.
                    int position = 1;
                    int top = 2;

                    btnArrayin2 = new EasyPosButton[1000];
                    int count = 0;
                    while (count < 1000)
                    {
                        btnArrayin2[count] = null;
                        count = checked(count + 1);
                    }
                    
                    var DR1 = new Npgsql.NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon);
                    count = 0;
                    var DRA1 = DR1.ExecuteReader();

                    while ((DRA1).Read())
                    {
                        if (toppingNumbers.Contains(DRA1[0].ToString()))
                        {
                            btnArrayin2[count] = new EasyPosButton();
                            btnArrayin2[count].Name = "Panel2button" + count;

                            if ((!DBNull.Value.Equals(DRA1["BUTTONWIDTH"])) && (!(DRA1["BUTTONWIDTH"].ToString() == "0")) && (!(DRA1["BUTTONWIDTH"].ToString() == "")))
                            {
                                btnArrayin2[count].Width = Convert.ToInt32(DRA1["BUTTONWIDTH"]);
                            }
                            else
                            {
                                btnArrayin2[count].Width = 120;
                            }

                            if ((!DBNull.Value.Equals(DRA1["BUTTONHEIGHT"])) && (!(DRA1["BUTTONHEIGHT"].ToString() == "0")) && (!(DRA1["BUTTONHEIGHT"].ToString() == "")))
                            {
                                btnArrayin2[count].Height = Convert.ToInt32(DRA1["BUTTONHEIGHT"]);
                            }
                            else
                            {
                                btnArrayin2[count].Height = 45;
                            }

                            if ((!DBNull.Value.Equals(DRA1["BUTTONFONTSIZE"])) && (!(DRA1["BUTTONFONTSIZE"].ToString() == "0")) && (!(DRA1["BUTTONFONTSIZE"].ToString() == "")))
                            {
                                btnArrayin2[count].Font = new Font("Arial", Convert.ToInt32(DRA1["BUTTONFONTSIZE"]));
                            }
                            else
                            {
                                btnArrayin2[count].Font = new Font("Arial", 12f);
                            }

                            // Every selected button starts with white text and a flat DarkKhaki
                            // gradient, using the same three stops as the available panel.
                            btnArrayin2[count].ForeColor = Color.White;
                            Color[] iColor = new Color[3]
                            {
                                Color.DarkKhaki,
                                Color.DarkKhaki,
                                Color.DarkKhaki
                            };
                            float[] points = new float[3]
                            {
                                0f,
                                0.5f,
                                1f
                            };
                            btnArrayin2[count].ColorFillBlend.iColor = iColor;
                            btnArrayin2[count].ColorFillBlend.iPoint = points;
                            CornersProperty corners = new CornersProperty();
                            if ((!DBNull.Value.Equals(DRA1["BUTTONCORNER"])) && (!(DRA1["BUTTONCORNER"] == "")))
                            {
                                corners.All = Convert.ToInt32(DRA1["BUTTONCORNER"]);
                            }
                            else
                            {
                                corners.All = 0;
                            }

                            btnArrayin2[count].Corners = corners;
                            // Three buttons fit on a row. At count 3, 6, 9 and so on, x resets to
                            // 1 and the row moves down 47 pixels.
                            if (count % 3 == 0 && count != 0)
                            {
                                position = 1;
                                top += 47;
                            }

                            btnArrayin2[count].Left = position;
                            btnArrayin2[count].Top = top;
                            // A row whose number is still in the list5 copy gets a LightSkyBlue
                            // back colour, and that entry is removed so a repeat is not matched
                            // again. Any other row is filled Chocolate.
                            if (available.Contains(DRA1[0].ToString()))
                            {
                                btnArrayin2[count].ColorFillBlend.iColor = iColor;
                                btnArrayin2[count].BackColor = Color.LightSkyBlue;
                                int index = available.IndexOf(DRA1[0].ToString());
                                available.RemoveAt(index);
                            }
                            else
                            {
                                iColor[0] = Color.Chocolate;
                                iColor[1] = Color.Chocolate;
                                iColor[2] = Color.Chocolate;
                                btnArrayin2[count].BackColor = Color.Chocolate;
                                btnArrayin2[count].ColorFillBlend.iColor = iColor;
                            }

                            panel2.Controls.Add(btnArrayin2[count]);
                            position += btnArrayin2[count].Width;
                            btnArrayin2[count].Text = DRA1[1].ToString();
                            btnArrayin2[count].AccessibleDescription = DRA1[0].ToString();
                            btnArrayin2[count].Click += SelectedClick;
                            listBox28.Items.Add(DRA1[0].ToString());
                            listBox29.Items.Add(DRA1[1].ToString());
                            listBox30.Items.Add(DRA1[4].ToString());
                            // The selection lists are appended in step, and listBox21 gets an
                            // empty prefix, so seeded entries show their plain name after a
                            // refresh.
                            listBox5.Items.Add(DRA1[0].ToString());
                            listBox6.Items.Add(DRA1[1].ToString());
                            // The stored colour is the button's computed back colour written as an
                            // HTML string, not a value read from the database.
                            listBox7.Items.Add(ColorTranslator.ToHtml(btnArrayin2[count].BackColor).ToString());
                            listBox8.Items.Add(DRA1[3].ToString());
                            listBox24.Items.Add(DRA1[4].ToString());
                            listBox21.Items.Add("");
                            count = checked(count + 1);
                        }
                    }
                    DRA1.Close();
                }


            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AddSelectedDressingButtons in change dressing");

            }
        }

        /// <summary>
        /// Removes one selected entry. The clicked button's topping number is looked up among
        /// listBox5's items, the item at that index is removed from all six parallel selection
        /// lists, and panel2 is rebuilt.
        /// </summary>
        public void SelectedClick(object sender, EventArgs e)
        {

            try
            {

                string value = ((EasyPosButton)sender).AccessibleDescription.ToString();
                List<string> list = new List<string>();
                for (int i = 0; i < listBox5.Items.Count; i++)
                {
                    list.Add(listBox5.Items[i].ToString());
                }

                // LastIndexOf takes the most recent copy when a topping was added more than once.
                // If the number is missing, RemoveAt(-1) throws and the catch logs it.
                int index = list.LastIndexOf(value);
                // All six lists must lose the same index, or later entries would pair a number
                // with another row's name, colour or prefix.
                listBox5.Items.RemoveAt(index);
                listBox6.Items.RemoveAt(index);
                listBox7.Items.RemoveAt(index);
                listBox8.Items.RemoveAt(index);
                listBox24.Items.RemoveAt(index);
                listBox21.Items.RemoveAt(index);
                SelectedRefresh();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SelectedClick in Change Dressing");

            }
        }

        /// <summary>
        /// Rebuilds panel2 only from the selection lists, then calls GetPriceRefreshed. Every
        /// button is 94 by 45 pixels, and its text is the listBox21 prefix followed by the listBox6
        /// name. It reuses btnArrayin2 as allocated in AddselectedButtons, so each index j must
        /// stay below that array's 1000 slots.
        /// </summary>
        private void SelectedRefresh()
        {

            try
            {
                panel2.Controls.Clear();
                List<string> available = new List<string>(list5);
                int position = 1;
                int top = 2;
                for (int i = 0; i < 1000; i = checked(i + 1))
                {
                    btnArrayin2[i] = null;
                }

                for (int j = 0; j < listBox5.Items.Count; j = checked(j + 1))
                {
                    btnArrayin2[j] = new EasyPosButton();
                    btnArrayin2[j].Name = "Panel2button" + j;
                    btnArrayin2[j].Width = 94;
                    btnArrayin2[j].Height = 45;
                    // Four buttons fit on a row here, and each new row is 47 pixels lower, which
                    // is the 45-pixel height plus 2.
                    if (j % 4 == 0 && j != 0)
                    {
                        position = 1;
                        top += 47;
                    }

                    btnArrayin2[j].Left = position;
                    btnArrayin2[j].Top = top;
                    Color[] iColor = new Color[3]
                    {
                        Color.DarkKhaki,
                        Color.DarkKhaki,
                        Color.DarkKhaki
                    };
                    float[] points = new float[3]
                    {
                        0f,
                        0.5f,
                        1f
                    };
                    btnArrayin2[j].ColorFillBlend.iColor = iColor;
                    btnArrayin2[j].ColorFillBlend.iPoint = points;
                    // Entries are matched against a fresh copy of list5, with one list5 entry used
                    // up per match. If list5 holds "3" once and the selection holds "3" twice, the
                    // first button is DarkKhaki and the second Chocolate.
                    if (available.Contains(listBox5.Items[j].ToString()))
                    {
                        btnArrayin2[j].BackColor = Color.DarkKhaki;
                        int index = available.IndexOf(listBox5.Items[j].ToString());
                        available.RemoveAt(index);
                    }
                    else
                    {
                        iColor[0] = Color.Chocolate;
                        iColor[1] = Color.Chocolate;
                        iColor[2] = Color.Chocolate;
                        btnArrayin2[j].BackColor = Color.Chocolate;
                        btnArrayin2[j].ColorFillBlend.iColor = iColor;
                    }

                    panel2.Controls.Add(btnArrayin2[j]);
                    position += btnArrayin2[j].Width;
                    btnArrayin2[j].Text = listBox21.Items[j].ToString() + listBox6.Items[j].ToString();
                    btnArrayin2[j].AccessibleDescription = listBox5.Items[j].ToString();
                    btnArrayin2[j].Click += SelectedClick;
                }

                GetPriceRefreshed();

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SelectedRefresh in Change Dressing");

            }
        }

        /// <summary>
        /// Loads the price rows for menuid into dataGridView1, then builds the size and model
        /// queries for the same menu and hands them to SizeButtons and ModelButtons. The grid is
        /// filled only when the connection succeeds, but the two button builders are called either
        /// way.
        /// </summary>
        private void sizemodelpanel()
        {
            try
            {
                // PRICE is selected twice so the grid gets a DeliveryPrice column with the same
                // value. The six result columns map by position onto grid columns 0–5.
                string CommandText = "SELECT a.SIZENUMBER, a.MODELNUMBER, a.PRICE,a.PRICE as DeliveryPrice,a.TAKEAWAY_PRICE,a.EATIN_PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + menuid;
                dataGridView1.Rows.Clear();
                if (DatabaseManager.ConnectToDataBase())
                {
                    var DR = new Npgsql.NpgsqlCommand(CommandText, DatabaseManager.fbcon);
                    var DA = DR.ExecuteReader();
                    while ((DA).Read())
                    {
                        var column = 0;
                        // The current row count is the index of the row added next, so each reader
                        // row fills a new grid row and the grid needs at least six columns.
                        var RowNumber = dataGridView1.Rows.Count;
                        dataGridView1.Rows.Add();
                        dataGridView1[column, RowNumber].Value = DA[column].ToString();
                        column++;
                        dataGridView1[column, RowNumber].Value = DA[column].ToString();
                        column++;
                        dataGridView1[column, RowNumber].Value = DA[column].ToString();
                        column++;
                        dataGridView1[column, RowNumber].Value = DA[column].ToString();
                        column++;
                        dataGridView1[column, RowNumber].Value = DA[column].ToString();
                        column++;
                        dataGridView1[column, RowNumber].Value = DA[column].ToString();
                        column++;
                    }
                    DA.Close();
                }
                // Only active sizes with at least one price row for this menu are selected.
                // DISTINCT stops a size from showing twice when it has prices for several models.
                CommandText = "SELECT DISTINCT a.SIZENUMBER, \r\n                a.SIZENAME, \r\n                a.SIZECOLOUR, \r\n                a.BUTTONWIDTH, \r\n                a.BUTTONHEIGHT, \r\n                a.BUTTONCORNER, \r\n                a.BUTTONCOLOR1, \r\n                a.BUTTONCOLOR2, \r\n                a.BUTTONCOLOR3, \r\n                a.BUTTONFONTSIZE,\r\n                a.SIZESECONDLANG,\r\n                a.SIZEORDER \r\nFROM TBLSIZE a\r\nJOIN TBLPRICE p ON p.SIZENUMBER = a.SIZENUMBER \r\nWHERE a.SIZEACTIVE = 1 \r\n  AND p.MENUNUMBER = " + menuid +" \r\nORDER BY a.SIZEORDER;\r\n";
                SizeButtons(CommandText);
                // Models are chosen the same way through TBLPRICE, but this query has no
                // active-flag filter.
                CommandText = "SELECT DISTINCT a.MODELNUMBER, \r\n                a.MODELNAME, \r\n                a.MODELCOLOUR, \r\n                a.BUTTONWIDTH, \r\n                a.BUTTONHEIGHT, \r\n                a.BUTTONCORNER, \r\n                a.BUTTONCOLOR1, \r\n                a.BUTTONCOLOR2, \r\n                a.BUTTONCOLOR3, \r\n                a.BUTTONFONTSIZE,\r\n                a.MODELSECONDLANG,\r\n                a.MODELORDER \r\nFROM TBLMODEL a\r\nJOIN TBLPRICE p ON p.MODELNUMBER = a.MODELNUMBER \r\nWHERE p.MENUNUMBER = " + menuid + " \r\nORDER BY a.MODELORDER;\r\n";
                ModelButtons(CommandText);

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "sizemodelpanel in Change Dressing");

            }


        }

    }

}
