/*
 * Builds two grids of clickable buttons, one for sizes in pnlSize and one for models in pnlModel,
 * from rows returned by a caller-supplied SQL query on the shared Npgsql connection. Each row's
 * width, height, font size, text colour, three-stop gradient and corner radius come from its
 * columns, with fixed defaults when a column is null or blank. Buttons are placed left to right
 * and wrap onto a new row when the panel is full. Each button keeps its row id in
 * AccessibleDescription, which SizeClick and ModelClick parse into SelectedSizeNo or
 * SelectedModelNo before calling GetPriceRefreshed. After a reload, a previously selected id is
 * clicked again in code so the selection survives the rebuild.
 */
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;
using EasyPosButtonLib;
using Npgsql;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class ChangeDressing : Form
    {
        /// <summary>
        /// Rebuilds the size panel from the query's rows. Columns 0 and 1 are read by position as
        /// the numeric id and the primary-language name, and the other columns by name, so the
        /// query must return them in that order and under those names.
        /// </summary>
        void SizeButtons(string SQLCOMMAND)
        {
            // Old buttons and list entries are cleared first so a reload never adds to a previous
            // grid.
            pnlSize.Controls.Clear();
            listBox9.Items.Clear();
            listBox10.Items.Clear();
            try
            {
                int l = 1, m = 5, n = 5, width = 5, top = 5;
                // Holds at most 1000 buttons; a 1001st row throws IndexOutOfRangeException, which
                // the catch logs, and the first 1000 buttons stay on the panel.
                btnArrayin3 = new EasyPosButton[1000];
                for (int i = 0; i < 1000; i++)
                {
                    btnArrayin3[i] = null;
                }

                DataTable dt;
                NpgsqlDataReader reader;
                // If the connection fails no buttons are built, but the reselection step below
                // still runs over the now-empty panel and does nothing.
                if (DatabaseManager.ConnectToDataBase())
                {

                    dt = new DataTable();
                    NpgsqlCommand cmd = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon);
                    reader = cmd.ExecuteReader();
                    // The reader is fully loaded into the DataTable and closed before any button
                    // is built, which releases the shared connection for other commands.
                    dt.Load(reader);
                    reader.Close();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            btnArrayin3[i] = new EasyPosButton();
                            btnArrayin3[i].Name = "Panel3button" + (i).ToString();

                            // A null, "0" or empty width falls back to 120 pixels; a value that is
                            // not a number throws, which stops the loop and is logged.
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONWIDTH"]) && dt.Rows[i]["BUTTONWIDTH"].ToString() != "0" && dt.Rows[i]["BUTTONWIDTH"].ToString() != "")
                                btnArrayin3[i].Width = Convert.ToInt32(dt.Rows[i]["BUTTONWIDTH"]);
                            else
                                btnArrayin3[i].Width = 120;

                            // Same rule as the width, with a default of 45 pixels.
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONHEIGHT"]) && dt.Rows[i]["BUTTONHEIGHT"].ToString() != "0" && dt.Rows[i]["BUTTONHEIGHT"].ToString() != "")
                                btnArrayin3[i].Height = Convert.ToInt32(dt.Rows[i]["BUTTONHEIGHT"]);
                            else
                                btnArrayin3[i].Height = 45;

                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONFONTSIZE"]) && dt.Rows[i]["BUTTONFONTSIZE"].ToString() != "0" && dt.Rows[i]["BUTTONFONTSIZE"].ToString() != "")
                                btnArrayin3[i].Font = new System.Drawing.Font("Arial", Convert.ToInt32(dt.Rows[i]["BUTTONFONTSIZE"]));
                            else
                                btnArrayin3[i].Font = new System.Drawing.Font("Arial", 12F);

                            // ColorTranslator.FromHtml accepts HTML forms such as "#RRGGBB" or a
                            // colour name; only a null value falls back to white.
                            if (!DBNull.Value.Equals(dt.Rows[i]["SIZECOLOUR"]))
                                btnArrayin3[i].ForeColor = System.Drawing.ColorTranslator.FromHtml(dt.Rows[i]["SIZECOLOUR"].ToString());
                            else
                                btnArrayin3[i].ForeColor = System.Drawing.Color.White;

                            Color[] iColor = new Color[3];
                            // A custom gradient is used only when all three colour columns are
                            // filled; if even one is missing, the whole default White, BurlyWood
                            // and Maroon set is used.
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR1"]) && dt.Rows[i]["BUTTONCOLOR1"] != "" && !DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR2"]) && dt.Rows[i]["BUTTONCOLOR2"] != "" && !DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR3"]) && dt.Rows[i]["BUTTONCOLOR3"] != "")
                            {
                                iColor[0] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR1"].ToString());
                                iColor[1] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR2"].ToString());
                                iColor[2] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR3"].ToString());
                            }
                            else
                            {
                                iColor[0] = Color.White;
                                iColor[1] = Color.BurlyWood;
                                iColor[2] = Color.Maroon;
                            }
                            // The three stops place the first colour at the start, the second at
                            // the midpoint and the third at the end of the fill.
                            float[] iPoint = new float[] { 0.0f, 0.5f, 1.0f };
                            btnArrayin3[i].ColorFillBlend.iColor = iColor;
                            btnArrayin3[i].ColorFillBlend.iPoint = iPoint;

                            ExButton.CornersProperty corner = new ExButton.CornersProperty();
                            // An empty or null corner value gives square corners (radius 0).
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONCORNER"]) && dt.Rows[i]["BUTTONCORNER"].ToString() != "")
                                corner.All = Convert.ToInt32(dt.Rows[i]["BUTTONCORNER"]);
                            else
                                corner.All = 0;
                            btnArrayin3[i].Corners = corner;
                            btnArrayin3[i].TextShadowShow = false;// to remove text shadow effect

                            // Both operands are ints, so this is integer division and gives the
                            // number of buttons that fit in one row. With a 500-pixel panel and
                            // 120-pixel buttons, 500 / 125 gives 4.
                            double n3 = pnlSize.Width / (btnArrayin3[i].Width + m);
                            if (n3.ToString().IndexOf(".") != -1)//found dot
                                n3 = Convert.ToDouble(n3.ToString().Substring(0, n3.ToString().IndexOf(".")));

                            // The button takes the current cursor position, and the cursor is
                            // moved for the next button further down.
                            btnArrayin3[i].Left = width;
                            btnArrayin3[i].Top = top;

                            string xy = dt.Rows[i][2].ToString();
                            // Ids are added in row order, so the index of an entry in listBox9
                            // matches the index of its button in btnArrayin3.
                            listBox9.Items.Add(dt.Rows[i][0].ToString());

                            pnlSize.Controls.Add(btnArrayin3[i]);
                            // When there is no second-language name, the primary name from column
                            // 1 is used for both.
                            string SecLang = DBNull.Value.Equals(dt.Rows[i]["SIZESECONDLANG"]) ? dt.Rows[i][1].ToString() : dt.Rows[i]["SIZESECONDLANG"].ToString();
                            // Text shows the name in the active language, and Tag keeps the name
                            // in the other language.
                            if (Settings.SelectedLanguage != "ENGLISH")
                            {
                                btnArrayin3[i].Text = SecLang;
                                btnArrayin3[i].Tag = dt.Rows[i][1].ToString();
                            }
                            else
                            {
                                btnArrayin3[i].Text = dt.Rows[i][1].ToString();
                                btnArrayin3[i].Tag = SecLang;
                            }

                            // Wraps after every n3-th button. With n3 = 4 and 45-pixel buttons,
                            // buttons 0 to 3 sit at Left 5, 130, 255 and 380. After i = 3, (3 + 1)
                            // % 4 is 0, so the next row starts at Left 1 and Top 5 + 45 + 5 = 55.
                            // If the panel is narrower than one button, n3 is 0, the modulo gives
                            // NaN, and every button stays on the first row.
                            if ((i + 1) % n3 == 0 && i > 0)
                            {
                                width = l;
                                top = top + btnArrayin3[i].Height + n;
                            }
                            else
                            {
                                width = width + btnArrayin3[i].Width + m;
                            }



                            // The id is kept as text here; SizeClick and the reselection loop
                            // parse it back with Convert.ToInt32.
                            btnArrayin3[i].AccessibleDescription = dt.Rows[i][0].ToString();
                            btnArrayin3[i].Click += new EventHandler(SizeClick);

                        }

                    }

                }
                // A negative SelectedSizeNo means nothing is selected. Otherwise every button with
                // a matching id is clicked in code, which redoes the label, the tick and the price
                // refresh after a reload.
                if (SelectedSizeNo >= 0)
                {
                    foreach (EasyPosButton item in pnlSize.Controls)
                    {
                        if (Convert.ToInt32(item.AccessibleDescription) == SelectedSizeNo)
                        {
                            SizeClick(item, EventArgs.Empty);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Errors are logged and not rethrown, so buttons built before the failure stay on
                // the panel.
                ErrorManager.WriteToErrorLog(er.Message, er.StackTrace, "LoadSizeButtons");
            }
        }

        /// <summary>
        /// Click handler shared by every size button, and also called directly from SizeButtons to
        /// restore a selection.
        /// </summary>
        public void SizeClick(object sender, EventArgs e)
        {
            try
            {
                var something = (EasyPosButton)sender;
                // The id is stored before the label, the tick and the price refresh run, so
                // GetPriceRefreshed sees the new size.
                SelectedSizeNo = Convert.ToInt32(something.AccessibleDescription);
                label4.Text = something.Text.ToString();
                // Receives the whole panel together with the clicked button.
                Offers.Dressing.TickOnly(pnlSize, something);


                GetPriceRefreshed();
            }
            catch (Exception er)
            {
                ErrorManager.WriteToErrorLog(er.Message, er.StackTrace, "SizeClick in change dressing");
            }
        }

        /// <summary>
        /// Builds pnlModel the same way SizeButtons builds pnlSize, using btnArrayin4, MODELCOLOUR,
        /// MODELSECONDLANG and ModelClick. Unlike SizeButtons, it fills no list box.
        /// </summary>
        void ModelButtons(string SQLCOMMAND)
        {
            pnlModel.Controls.Clear();
            try
            {
                int l = 1, m = 5, n = 5, width = 5, top = 5;
                // The same 1000-button limit as the size grid; a larger result is cut short by the
                // logged exception.
                btnArrayin4 = new EasyPosButton[1000];
                for (int i = 0; i < 1000; i++)
                {
                    btnArrayin4[i] = null;
                }

                DataTable dt;
                NpgsqlDataReader reader;
                if (DatabaseManager.ConnectToDataBase())
                {

                    dt = new DataTable();
                    NpgsqlCommand cmd = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon);
                    reader = cmd.ExecuteReader();
                    dt.Load(reader);
                    reader.Close();
                    if (dt.Rows.Count > 0)
                    {

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            btnArrayin4[i] = new EasyPosButton();
                            btnArrayin4[i].Name = "Panel4button" + (i).ToString();

                            // The defaults of 120 by 45 pixels and font size 12 match the size
                            // buttons, so both grids look alike when the columns are empty.
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONWIDTH"]) && dt.Rows[i]["BUTTONWIDTH"].ToString() != "0" && dt.Rows[i]["BUTTONWIDTH"].ToString() != "")
                                btnArrayin4[i].Width = Convert.ToInt32(dt.Rows[i]["BUTTONWIDTH"]);
                            else
                                btnArrayin4[i].Width = 120;

                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONHEIGHT"]) && dt.Rows[i]["BUTTONHEIGHT"].ToString() != "0" && dt.Rows[i]["BUTTONHEIGHT"].ToString() != "")
                                btnArrayin4[i].Height = Convert.ToInt32(dt.Rows[i]["BUTTONHEIGHT"]);
                            else
                                btnArrayin4[i].Height = 45;

                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONFONTSIZE"]) && dt.Rows[i]["BUTTONFONTSIZE"].ToString() != "0" && dt.Rows[i]["BUTTONFONTSIZE"].ToString() != "")
                                btnArrayin4[i].Font = new Font("Arial", Convert.ToInt32(dt.Rows[i]["BUTTONFONTSIZE"]));
                            else
                                btnArrayin4[i].Font = new Font("Arial", 12F);

                            if (!DBNull.Value.Equals(dt.Rows[i]["MODELCOLOUR"]))
                                btnArrayin4[i].ForeColor = System.Drawing.ColorTranslator.FromHtml(dt.Rows[i]["MODELCOLOUR"].ToString());
                            else
                                btnArrayin4[i].ForeColor = System.Drawing.Color.White;


                            Color[] iColor = new Color[3];
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR1"]) && dt.Rows[i]["BUTTONCOLOR1"] != "" && !DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR2"]) && dt.Rows[i]["BUTTONCOLOR2"] != "" && !DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR3"]) && dt.Rows[i]["BUTTONCOLOR3"] != "")
                            {
                                iColor[0] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR1"].ToString());
                                iColor[1] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR2"].ToString());
                                iColor[2] = System.Drawing.ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR3"].ToString());
                            }
                            else
                            {
                                iColor[0] = Color.White;
                                iColor[1] = Color.BurlyWood;
                                iColor[2] = Color.Maroon;
                            }
                            float[] iPoint = new float[] { 0.0f, 0.5f, 1.0f };
                            btnArrayin4[i].ColorFillBlend.iColor = iColor;
                            btnArrayin4[i].ColorFillBlend.iPoint = iPoint;

                            ExButton.CornersProperty corner = new ExButton.CornersProperty();
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONCORNER"]) && dt.Rows[i]["BUTTONCORNER"].ToString() != "")
                                corner.All = Convert.ToInt32(dt.Rows[i]["BUTTONCORNER"]);
                            else
                                corner.All = 0;
                            btnArrayin4[i].Corners = corner;
                            btnArrayin4[i].TextShadowShow = false;// to remove text shadow effect

                            // Gives the number of buttons per row for the model panel, using the
                            // same integer division as the size grid.
                            double n3 = pnlModel.Width / (btnArrayin4[i].Width + m);
                            if (n3.ToString().IndexOf(".") != -1)//found dot
                                n3 = Convert.ToDouble(n3.ToString().Substring(0, n3.ToString().IndexOf(".")));

                            btnArrayin4[i].Left = width;
                            btnArrayin4[i].Top = top;

                            string xy = dt.Rows[i][2].ToString();
                            pnlModel.Controls.Add(btnArrayin4[i]);
                            // Falls back to the primary name in column 1 when MODELSECONDLANG is
                            // null.
                            string SecLang = DBNull.Value.Equals(dt.Rows[i]["MODELSECONDLANG"]) ? dt.Rows[i][1].ToString() : dt.Rows[i]["MODELSECONDLANG"].ToString();
                            if (Settings.SelectedLanguage != "ENGLISH")
                            {
                                btnArrayin4[i].Text = SecLang;
                                btnArrayin4[i].Tag = dt.Rows[i][1].ToString();
                            }
                            else
                            {
                                btnArrayin4[i].Text = dt.Rows[i][1].ToString();
                                btnArrayin4[i].Tag = SecLang;
                            }


                            // The same wrapping rule as the size grid, measured against the width
                            // of pnlModel.
                            if ((i + 1) % n3 == 0 && i > 0)
                            {
                                width = l;
                                top = top + btnArrayin4[i].Height + n;
                            }
                            else
                            {
                                width = width + btnArrayin4[i].Width + m;
                            }



                            // Column 0 must hold an integer id, or ModelClick and the reselection
                            // loop throw when they parse it.
                            btnArrayin4[i].AccessibleDescription = dt.Rows[i][0].ToString();
                            btnArrayin4[i].Click += new EventHandler(ModelClick);
                        }

                    }

                }
                // Restores the earlier model choice after a rebuild, as SizeButtons does for
                // sizes.
                if (SelectedModelNo >= 0)
                {
                    foreach (EasyPosButton item in pnlModel.Controls)
                    {
                        if (Convert.ToInt32(item.AccessibleDescription) == SelectedModelNo)
                        {
                            ModelClick(item, EventArgs.Empty);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ErrorManager.WriteToErrorLog(er.Message, er.StackTrace, "LoadModelButtons");
            }
        }

        /// <summary>
        /// Click handler for model buttons; it mirrors SizeClick but updates SelectedModelNo and
        /// label5.
        /// </summary>
        public void ModelClick(object sender, EventArgs e)
        {
            try
            {
                var something = (EasyPosButton)sender;
                SelectedModelNo = Convert.ToInt32(something.AccessibleDescription);
                label5.Text = something.Text.ToString();
                Offers.Dressing.TickOnly(pnlModel, something);




                // Runs last, so the price is worked out with the model that was just selected.
                GetPriceRefreshed();
            }
            catch (Exception er)
            {
                ErrorManager.WriteToErrorLog(er.Message, er.StackTrace, "ModelClick in Change Dressing");
            }
        }
    }
}
