/*
 * Handles dressing selection on a Windows Forms order screen. Clicking an available dressing adds
 * it to selectedToppingList, and the panel of selected-dressing buttons is rebuilt from that list;
 * size buttons for a menu are read from PostgreSQL through Npgsql. selectedToppingList and
 * listBox21 are parallel lists, with listBox21 holding the text prefix shown before each dressing
 * name, and every add or remove in this code changes both at the same index before
 * SelectedDressingRefresh redraws. LoadSelectedDressingButtons has to run before any refresh,
 * because it allocates SelectedToppingArray, which the refresh reuses, and it fills
 * DefaultSelectedToppingList, which sets each button's colour. sizemodelpanel fills the price grid
 * for menuid, then loads the size buttons, which auto-select the first size, and then the model
 * buttons.
 */
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;
using EasyPosButtonLib;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.Offers
{
    public partial class Dressing : Form
    {
        /// <summary>
        /// Click handler for an available-dressing button. Its AccessibleDescription must hold at
        /// least seven '|'-separated parts: id, name, colour, picture, description, index and
        /// second-language text. If there are fewer parts, the exception is logged, but the fields
        /// assigned before the missing part keep their new values.
        /// </summary>
        public void AvailableDressingButtonClick(object sender, EventArgs e)
        {
            try
            {
                string SecondLanguageText = string.Empty;
                EasyPosButton btnAvailableTopping = (EasyPosButton)sender;
                string[] strDescription = btnAvailableTopping.AccessibleDescription.Split('|');

                // These assignments update the form-level button fields, so they still describe
                // the last clicked dressing after this handler returns.
                buttonId = Convert.ToInt32(strDescription[0]);
                buttonName = (strDescription[1]);
                buttonColor = strDescription[2];
                buttonPicture = (strDescription[3]);
                buttonDescription = (strDescription[4]);
                int index = Convert.ToInt32(strDescription[5]);
                SecondLanguageText = strDescription[6];
               
                // Outside half mode, each click appends one more entry, so clicking the same
                // dressing twice lists it twice.
                if (!halfoption)
                {
                     selectedToppingList.Add(new SelectedToppingList
                                    {
                                        ButtonId = buttonId,
                                        ButtonName = buttonName,
                                        ButtonColor = buttonColor,
                                        ButtonPiccture = buttonPicture,
                                        ButtonDescription = buttonDescription,
                                        SecondLanguageText = SecondLanguageText
                                    });
                              
                    // The prefix pushed here must land at the same index as the entry just added,
                    // because SelectedDressingRefresh joins listBox21.Items[i] with
                    // selectedToppingList[i]. It is an empty string when btnYes shows an image,
                    // otherwise "No ", which gives a label such as "No " + name.
                    if (btnYes.Image != null)
                    {
                        listBox21.Items.Add("");
                    }
                    else
                    {
                        listBox21.Items.Add("No ");
                    }
                    SelectedDressingRefresh();
                }
                else
                {
                    // In half mode nothing is added to the selection. The handler only records the
                    // clicked button's index part and moves the tick mark.
                    buttonindex = index;

                    // Update UI based on selection
                    var btn = btnAvailableTopping;
                    btn.BackgroundImageLayout = ImageLayout.Stretch;
                    // Single-choice marking: the control whose Name matches the clicked button
                    // gets the tick image and every other control has its image cleared. Each
                    // control in the panel is cast to EasyPosButton, so a control of another type
                    // raises an exception, which goes to the catch below.
                    foreach (Control ctrl in pnlAvailableDressing.Controls)
                    {
                        if (ctrl.Name == btn.Name)
                        {
                            ((EasyPosButton)ctrl).Image = BritImage.tick4small;
                            ((EasyPosButton)ctrl).ImageAlign = ContentAlignment.TopLeft;
                        }
                        else
                        {
                            ((EasyPosButton)ctrl).Image = null;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The error is logged and not rethrown, so a bad description leaves the selection
                // list and the panel unchanged.
                ErrorManager.WriteToErrorLog(err.Message, err.StackTrace, "AvailableDressingButtonClick");
            }
        }
        /// <summary>
        /// Builds the initial selected-dressing buttons. SQLCOMMAND2 supplies the ids to preselect,
        /// and SQLCOMMAND supplies candidate rows whose first column is the id, followed by name,
        /// colour, picture, description, size columns and TOPPINGSECONDLANG. Rows are appended to
        /// selectedToppingList without clearing it first.
        /// </summary>
        private void LoadSelectedDressingButtons(string SQLCOMMAND, string SQLCOMMAND2)
        {
            pnlSelectedDressing.Controls.Clear();

            try
            {

                var toppingButtonColumnIndex = new List<string>();
                // A fixed capacity of 200 slots is shared with SelectedDressingRefresh. More than
                // 200 matching rows, or a later list longer than 200, throws
                // IndexOutOfRangeException, which the catch blocks log.
                SelectedToppingArray = new EasyPosButton[200];
                if (DatabaseManager.ConnectToDataBase() == true)
                {

                    NpgsqlDataReader defaultToppingReader = new NpgsqlCommand(SQLCOMMAND2, DatabaseManager.fbcon).ExecuteReader();
                    while (defaultToppingReader.Read())
                    {
                        // Split with a char array breaks on either 'A' or 'Q', and empty pieces
                        // are dropped. For example, "AQ12AQ15" splits into "", "", "12", "", "15",
                        // which keeps 12 and 15.
                        foreach (string item in (defaultToppingReader[0].ToString()).Split("AQ".ToCharArray()))
                        {
                            if (item != "")
                            {
                                toppingButtonColumnIndex.Add(item);
                            }
                        }
                    }
                    defaultToppingReader.Close();
                }
                int a = 1;
                int k = 2;
                int j = 0;
                // This reader runs whatever the connection result above was, using the same
                // DatabaseManager.fbcon.
                NpgsqlDataReader toppingReader = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon).ExecuteReader();
                while (toppingReader.Read())
                {
                    // Matching compares the id as text, so "012" would not match "12". Buttons
                    // come out in this reader's row order, not in the order of the id list.
                    if (toppingButtonColumnIndex.Contains(toppingReader[0].ToString()))
                    {
                        SelectedToppingArray[j] = new EasyPosButton();
                        SelectedToppingArray[j].Name = "Panel2button" + j.ToString();
                        // A NULL, "0" or empty value falls back to the default. The same rule
                        // gives width 120, height 45 and font size 12.
                        if (!DBNull.Value.Equals(toppingReader["BUTTONWIDTH"]) && toppingReader["BUTTONWIDTH"].ToString() != "0" && toppingReader["BUTTONWIDTH"].ToString() != "")
                        {
                            SelectedToppingArray[j].Width = Convert.ToInt32(toppingReader["BUTTONWIDTH"]);
                        }
                        else
                        {
                            SelectedToppingArray[j].Width = 120;
                        }
                        if (!DBNull.Value.Equals(toppingReader["BUTTONHEIGHT"]) && toppingReader["BUTTONHEIGHT"].ToString() != "0" && toppingReader["BUTTONHEIGHT"].ToString() != "")
                        {
                            SelectedToppingArray[j].Height = Convert.ToInt32(toppingReader["BUTTONHEIGHT"]);
                        }
                        else
                        {
                            SelectedToppingArray[j].Height = 45;
                        }
                        if (!DBNull.Value.Equals(toppingReader["BUTTONFONTSIZE"]) && toppingReader["BUTTONFONTSIZE"].ToString() != "0" && toppingReader["BUTTONFONTSIZE"].ToString() != "")
                        {
                            SelectedToppingArray[j].Font = new Font("Arial", Convert.ToInt32(toppingReader["BUTTONFONTSIZE"]));
                        }
                        else
                        {
                            SelectedToppingArray[j].Font = new Font("Arial", 12);
                        }
                        SelectedToppingArray[j].ForeColor = Color.White;
                        // Preselected buttons use a flat DarkKhaki fill, the same style
                        // SelectedDressingRefresh gives ids found in DefaultSelectedToppingList.
                        Color[] btn13 = { Color.DarkKhaki, Color.DarkKhaki, Color.DarkKhaki };
                        float[] btnfloat13 = { 0f, .5f, 1f };
                        SelectedToppingArray[j].ColorFillBlend.iColor = btn13;
                        SelectedToppingArray[j].ColorFillBlend.iPoint = btnfloat13;
                        SelectedToppingArray[j].TextShadowShow = false;
                        ExButton.CornersProperty a13 = new ExButton.CornersProperty();
                        if (!DBNull.Value.Equals(toppingReader["BUTTONCORNER"]) && toppingReader["BUTTONCORNER"] != "")
                        {
                            a13.All = Convert.ToInt32(toppingReader["BUTTONCORNER"]);
                        }
                        else
                        {
                            a13.All = 0;
                        }
                        SelectedToppingArray[j].Corners = a13;

                        // Three buttons per row: every third button after the first resets the
                        // left edge to 1 and moves down 47. With the default width 120, buttons 0,
                        // 1 and 2 sit at left 1, 121 and 241 on top 2, and button 3 starts at left
                        // 1 on top 49.
                        if (j % 3 == 0 && j != 0)
                        {
                            a = 1;
                            k = k + 47;
                        }
                        SelectedToppingArray[j].Left = a;
                        SelectedToppingArray[j].Top = k;
                        pnlSelectedDressing.Controls.Add(SelectedToppingArray[j]);
                        a = a + SelectedToppingArray[j].Width;

                        SelectedToppingArray[j].Text = (toppingReader[1].ToString());
                        // Unlike the available buttons, only the bare id is stored here.
                        // SelectedDressingButton_Clicked relies on Tag rather than on this value.
                        SelectedToppingArray[j].AccessibleDescription = toppingReader[0].ToString();
                        SelectedToppingArray[j].Click += SelectedDressingButton_Clicked;

                        listBox28.Items.Add((toppingReader[0].ToString()));
                        listBox29.Items.Add((toppingReader[1].ToString()));
                        listBox30.Items.Add((toppingReader[4].ToString()));

                        string color;
                        // Rows before position menutoppingnumber get the LightSkyBlue colour in
                        // HTML form, and later rows keep their own column-2 colour.
                        if (j >= menutoppingnumber)
                        {
                            color = toppingReader[2].ToString();
                        }
                        else
                        {
                            color = System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.LightSkyBlue);

                        }
                        selectedToppingList.Add(new SelectedToppingList
                        {
                            ButtonId = Convert.ToInt32(toppingReader[0]),
                            ButtonName = toppingReader[1].ToString(),
                            ButtonColor = color,
                            ButtonPiccture = toppingReader[3].ToString(),
                            ButtonDescription = toppingReader[4].ToString(),
                            SecondLanguageText = toppingReader["TOPPINGSECONDLANG"].ToString()
                        });

                        SelectedToppingArray[j].Tag = j;
                        // An empty prefix keeps listBox21 aligned index for index with the entry
                        // just added to selectedToppingList.
                        listBox21.Items.Add("");
                        j++;
                    }
                }
                toppingReader.Close();

                // This copies the id of every list entry, including any that were present before
                // this call, into three lists that are not cleared here. A second call therefore
                // adds the ids again.
                for (int i = 0; i < selectedToppingList.Count; i++)
                {
                    DefaultSelectedToppingList.Add(selectedToppingList[i].ButtonId.ToString());
                    list13.Add(selectedToppingList[i].ButtonId.ToString());
                    list17.Add(selectedToppingList[i].ButtonId.ToString());
                }
            }
            catch (Exception error)
            {
                // The entry is tagged "AddSelectedDressingButtons", not this method's name, so
                // search the log under that label.
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "AddSelectedDressingButtons");
            }
        }



        /// <summary>
        /// Removes a dressing from the selection. There is no try block here, so an exception from
        /// the cast or from RemoveAt reaches the caller.
        /// </summary>
        public void SelectedDressingButton_Clicked(object sender, EventArgs e)
        {
            EasyPosButton btnSelectedTopping = (EasyPosButton)sender;
            string strDescription = btnSelectedTopping.AccessibleDescription;
            // Tag is the button's position at the last build or refresh. It matches the list index
            // only because every removal is followed by a full rebuild that renumbers the tags.
            int index = Convert.ToInt32(btnSelectedTopping.Tag);

            // Both parallel lists lose the same index before the redraw. Removing from only one
            // would pair the later names with the wrong prefixes.
            selectedToppingList.RemoveAt(index);
            listBox21.Items.RemoveAt(index);
            SelectedDressingRefresh();

        }
        /// <summary>
        /// Redraws the selected-dressing panel from selectedToppingList and listBox21, and then
        /// reprices the order. It writes into the existing SelectedToppingArray, so
        /// LoadSelectedDressingButtons must already have allocated it.
        /// </summary>
        private void SelectedDressingRefresh()
        {
            try
            {
                pnlSelectedDressing.Controls.Clear();
                int a = 1;
                int k = 2;
                // The layout uses a fixed 94 by 45 size with a 1-pixel gap and three buttons per
                // row. Lefts are 1, 96 and 191, and each new row starts 47 lower.
                for (int i = 0; i < selectedToppingList.Count; i++)
                {
                    SelectedToppingArray[i] = new EasyPosButton();
                    SelectedToppingArray[i].Name = "Panel2button" + i.ToString();
                    SelectedToppingArray[i].Width = 94;
                    SelectedToppingArray[i].Height = 45;
                    if (i % 3 == 0 && i != 0)
                    {
                        a = 1;
                        k = k + 47;
                    }
                    SelectedToppingArray[i].Left = a;
                    SelectedToppingArray[i].Top = k;
                    ColorTranslator.FromHtml(selectedToppingList[i].ButtonColor);
                    // Ids loaded as defaults get the flat DarkKhaki style with square corners.
                    // Dressings added later by clicking get a Chocolate fill, so the two kinds are
                    // easy to tell apart.
                    if (DefaultSelectedToppingList.Contains(selectedToppingList[i].ButtonId.ToString()))
                    {
                        Color[] btn13 = { Color.DarkKhaki, Color.DarkKhaki, Color.DarkKhaki };
                        float[] btnfloat13 = { 0f, .5f, 1f };
                        SelectedToppingArray[i].ColorFillBlend.iColor = btn13;
                        SelectedToppingArray[i].ColorFillBlend.iPoint = btnfloat13;
                        SelectedToppingArray[i].TextShadowShow = false;
                        ExButton.CornersProperty a13 = new ExButton.CornersProperty();
                        a13.All = 0;
                        SelectedToppingArray[i].Corners = a13;
                    }
                    else
                    {
                        Color[] btn13 = { Color.Chocolate, Color.Chocolate, Color.Chocolate };
                        SelectedToppingArray[i].ColorFillBlend.iColor = btn13;
                        SelectedToppingArray[i].BackColor = Color.Chocolate;
                    }
                    pnlSelectedDressing.Controls.Add(SelectedToppingArray[i]);
                    a = a + SelectedToppingArray[i].Width + 1;

                    // The label is the listBox21 prefix followed by the name, so an entry added
                    // while btnYes showed no image reads "No " plus its name.
                    SelectedToppingArray[i].Text = listBox21.Items[i] + selectedToppingList[i].ButtonName;
                    SelectedToppingArray[i].AccessibleDescription = selectedToppingList[i].ButtonId.ToString();
                    SelectedToppingArray[i].Click += SelectedDressingButton_Clicked;
                    // Tag is renumbered to the current index on every redraw, which keeps it valid
                    // for the next RemoveAt.
                    SelectedToppingArray[i].Tag = i;
                }
                // Repricing runs only after the whole panel is built. An exception during the loop
                // skips it.
                GetPriceRefreshed();
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "SelectedDressingRefresh");
            }
        }
        /// <summary>
        /// Loads the price rows, size buttons and model buttons for the current menu. If menuid
        /// does not parse, TryParse leaves menuNumber at 0 and every query filters on menu 0.
        /// </summary>
        private void sizemodelpanel()
        {
            try
            {
                int.TryParse(menuid, out int menuNumber);
                // Only the parsed integer is put into the SQL text. PRICE is read twice so that
                // the grid's delivery column starts with the same value as the base price.
                string sizemodelcommand = "SELECT a.SIZENUMBER, a.MODELNUMBER, a.PRICE,a.PRICE as DeliveryPrice,a.TAKEAWAY_PRICE,a.EATIN_PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + menuNumber;
                dataGridView1.Rows.Clear();
                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    NpgsqlDataReader priceReader = new NpgsqlCommand(sizemodelcommand, DatabaseManager.fbcon).ExecuteReader();
                    while (priceReader.Read())
                    {
                        int x = 0;
                        // Each reader row becomes one grid row, and columns 0 to 5 are copied by
                        // position, so dataGridView1 needs at least six columns in the order of
                        // the SELECT.
                        int t = dataGridView1.Rows.Count;
                        dataGridView1.Rows.Add();
                        dataGridView1[x, t].Value = (priceReader[x].ToString());
                        x++;
                        dataGridView1[x, t].Value = (priceReader[x].ToString());
                        x++;
                        dataGridView1[x, t].Value = (priceReader[x].ToString());
                        x++;
                        dataGridView1[x, t].Value = (priceReader[x].ToString());
                        x++;
                        dataGridView1[x, t].Value = (priceReader[x].ToString());
                        x++;
                        dataGridView1[x, t].Value = (priceReader[x].ToString());
                        x++;
                    }
                    priceReader.Close();
                }

                // SIZEORDER is in the select list because PostgreSQL requires the ORDER BY columns
                // of a SELECT DISTINCT to appear there. DISTINCT collapses the many price rows per
                // size into one button. Only sizes with SIZEACTIVE = 1 are kept.
                var SizeCommand = @"SELECT DISTINCT a.SIZENUMBER, 
                a.SIZENAME, 
                a.SIZECOLOUR, 
                a.BUTTONWIDTH, 
                a.BUTTONHEIGHT, 
                a.BUTTONCORNER, 
                a.BUTTONCOLOR1, 
                a.BUTTONCOLOR2, 
                a.BUTTONCOLOR3, 
                a.BUTTONFONTSIZE,
                a.SIZESECONDLANG,
                a.SIZEORDER 
FROM TBLSIZE a
JOIN TBLPRICE p ON p.SIZENUMBER = a.SIZENUMBER 
WHERE a.SIZEACTIVE = 1 
  AND p.MENUNUMBER = " + menuNumber + @" 
ORDER BY a.SIZEORDER;
";
                LoadSizeButtons(SizeCommand);
                // Model buttons load after the size buttons, which have already auto-selected the
                // first size. This query has no active-flag filter, unlike the size query.
                var ModelCommand = @"SELECT DISTINCT a.MODELNUMBER, 
                a.MODELNAME, 
                a.MODELCOLOUR, 
                a.BUTTONWIDTH, 
                a.BUTTONHEIGHT, 
                a.BUTTONCORNER, 
                a.BUTTONCOLOR1, 
                a.BUTTONCOLOR2, 
                a.BUTTONCOLOR3, 
                a.BUTTONFONTSIZE,
                a.MODELSECONDLANG,
                a.MODELORDER 
FROM TBLMODEL a
JOIN TBLPRICE p ON p.MODELNUMBER = a.MODELNUMBER 
WHERE p.MENUNUMBER = " + menuNumber + @" 
ORDER BY a.MODELORDER;
";
                LoadModelButtons(ModelCommand);
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "sizemodelpanel");
            }
        }
        /// <summary>
        /// Rebuilds the size buttons from sqlcommand. listBox9 collects each size number at the
        /// same index as its button. After the rows are built, the first size is selected by a
        /// simulated click.
        /// </summary>
        private void LoadSizeButtons(string sqlcommand)
        {
            pnlSize.Controls.Clear();
            listBox9.Items.Clear();
            listBox10.Items.Clear();
            try
            {
                // x is the left edge for rows after the first, c and v are the horizontal and
                // vertical gaps, and d and n track where the next button goes. i is declared out
                // here so that its final value tells whether any button was built.
                int x = 1;
                int c = 5;
                int v = 5;
                int d = 5;
                int n = 5;
                int i = 0;

                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    DataTable dt = new DataTable();
                    NpgsqlDataReader sizeReader = new NpgsqlCommand(sqlcommand, DatabaseManager.fbcon).ExecuteReader();
                    dt.Load(sizeReader);
                    sizeReader.Close();
                    if (dt.Rows.Count > 0)
                    {
                        // The array is sized to the row count and replaced on each call, so
                        // btnArrayin3[0] below is always a button from this load.
                        btnArrayin3 = new EasyPosButton[dt.Rows.Count];
                        for (i = 0; i < dt.Rows.Count; i++)
                        {
                            btnArrayin3[i] = new EasyPosButton();
                            btnArrayin3[i].Name = "Panel3button" + i.ToString();
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONWIDTH"]) && dt.Rows[i]["BUTTONWIDTH"].ToString() != "0" && dt.Rows[i]["BUTTONWIDTH"].ToString() != "")
                            {
                                btnArrayin3[i].Width = Convert.ToInt32(dt.Rows[i]["BUTTONWIDTH"]);
                            }
                            else
                            {
                                btnArrayin3[i].Width = 120;
                            }
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONHEIGHT"]) && dt.Rows[i]["BUTTONHEIGHT"].ToString() != "0" && dt.Rows[i]["BUTTONHEIGHT"].ToString() != "")
                            {
                                btnArrayin3[i].Height = Convert.ToInt32(dt.Rows[i]["BUTTONHEIGHT"]);
                            }
                            else
                            {
                                btnArrayin3[i].Height = 45;
                            }
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONFONTSIZE"]) && dt.Rows[i]["BUTTONFONTSIZE"].ToString() != "0" && dt.Rows[i]["BUTTONFONTSIZE"].ToString() != "")
                            {
                                btnArrayin3[i].Font = new Font("Arial", Convert.ToInt32(dt.Rows[i]["BUTTONFONTSIZE"]));
                            }
                            else
                            {
                                btnArrayin3[i].Font = new Font("Arial", 12);
                            }
                            // SIZECOLOUR is parsed as an HTML colour when present. A text that
                            // ColorTranslator cannot parse throws, and the catch ends the whole
                            // load.
                            if (!DBNull.Value.Equals(dt.Rows[i]["SIZECOLOUR"]))
                            {
                                btnArrayin3[i].ForeColor = ColorTranslator.FromHtml(dt.Rows[i]["SIZECOLOUR"].ToString());
                            }
                            else
                            {
                                btnArrayin3[i].ForeColor = Color.White;
                            }
                            Color[] btn13 = new Color[3];
                            // Custom gradient colours apply only when all three colour columns are
                            // set. Otherwise the fill blends White, BurlyWood and Maroon at the
                            // points 0, 0.5 and 1.
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR1"]) && dt.Rows[i]["BUTTONCOLOR1"] != "" && !DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR2"]) && dt.Rows[i]["BUTTONCOLOR2"] != ""
                                && !DBNull.Value.Equals(dt.Rows[i]["BUTTONCOLOR3"]) && dt.Rows[i]["BUTTONCOLOR3"] != "")
                            {
                                btn13[0] = ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR1"].ToString());
                                btn13[1] = ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR2"].ToString());
                                btn13[2] = ColorTranslator.FromHtml(dt.Rows[i]["BUTTONCOLOR3"].ToString());
                            }
                            else
                            {
                                btn13[0] = Color.White;
                                btn13[1] = Color.BurlyWood;
                                btn13[2] = Color.Maroon;
                            }
                            float[] btnfloat13 = { 0f, .5f, 1f };
                            btnArrayin3[i].ColorFillBlend.iColor = btn13;
                            btnArrayin3[i].ColorFillBlend.iPoint = btnfloat13;
                            ExButton.CornersProperty a13 = new ExButton.CornersProperty();
                            if (!DBNull.Value.Equals(dt.Rows[i]["BUTTONCORNER"]) && dt.Rows[i]["BUTTONCORNER"] != "")
                            {
                                a13.All = Convert.ToInt32(dt.Rows[i]["BUTTONCORNER"]);
                            }
                            else
                            {
                                a13.All = 0;
                            }
                            btnArrayin3[i].Corners = a13;
                            btnArrayin3[i].TextShadowShow = false;
                            // The division is integer, so the result is already a whole column
                            // count. For a 400-pixel panel and 120-pixel buttons it is 400 / 125 =
                            // 3. It is recomputed from each button's own width.
                            double numofcolumns = pnlSize.Width / (btnArrayin3[i].Width + c);
                            if (numofcolumns.ToString().IndexOf(".") != -1)
                            {
                                numofcolumns = Convert.ToDouble(numofcolumns.ToString().Substring(0, numofcolumns.ToString().IndexOf(".")));
                            }
                            btnArrayin3[i].Left = d;
                            btnArrayin3[i].Top = n;
                            listBox9.Items.Add(dt.Rows[i][0].ToString());
                            pnlSize.Controls.Add(btnArrayin3[i]);
                            // The second-language label falls back to SIZENAME when SIZESECONDLANG
                            // is NULL.
                            var SecondLangText = DBNull.Value.Equals( dt.Rows[i]["SIZESECONDLANG"]) ? dt.Rows[i][1].ToString(): dt.Rows[i]["SIZESECONDLANG"].ToString();

                            // Text shows the label for the current language and Tag keeps the
                            // other one, so a language switch can swap them without another query.
                            if (Settings.SelectedLanguage != "ENGLISH")
                            {
                                btnArrayin3[i].Text = SecondLangText;
                                btnArrayin3[i].Tag = dt.Rows[i][1].ToString();
                            }
                            else
                            {
                                btnArrayin3[i].Text = dt.Rows[i][1].ToString();
                                btnArrayin3[i].Tag = SecondLangText;
                            }
                            // With 3 columns the wrap happens after i = 2. Buttons sit at left 5,
                            // 130 and 255 on top 5, and button 3 starts at left 1 on top 55 (5 +
                            // 45 + 5). With one column the i > 0 test lets buttons 0 and 1 share
                            // the first row. A column count of 0 gives a NaN remainder, so nothing
                            // ever wraps.
                            if ((i + 1) % numofcolumns == 0 && i > 0)
                            {
                                d = x;
                                n = n + btnArrayin3[i].Height + v;
                            }
                            else
                            {
                                d = d + btnArrayin3[i].Width + c;
                            }
                            // SizeButton_Click can read the size number from here, while Text and
                            // Tag carry the labels.
                            btnArrayin3[i].AccessibleDescription = dt.Rows[i][0].ToString();
                            btnArrayin3[i].Click += SizeButton_Click;
                        }

                    }
                }
                // i is non-zero only if at least one row was turned into a button. A failed
                // connection or an empty result leaves it at 0.
                if (i > 0)
                {

                    // This clicks the first button, the lowest SIZEORDER, so a size is always
                    // selected once any sizes exist.
                    SizeButton_Click(btnArrayin3[0], EventArgs.Empty);
                }
                else
                {
                    // -1 marks that no size is available for this menu.
                    SelectedSize = -1;
                }



            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "LoadSizeButtons");
            }
        }

    }
}
