/*
 * Builds and maintains the two halves of a half-and-half order on the Dressing form. Each half is
 * a set of list boxes kept aligned by index (listBox13 and its siblings for the first half,
 * listBox17 and its siblings for the second), shown as rows of three buttons in pnlFirstHalf and
 * pnlSecondHalf. Choosing a second item in the combo box reloads its price rows and default
 * toppings from the database and rebuilds both panels. Clicking a topping button removes that
 * entry, at the same index, from its half's list boxes and redraws both panels through
 * Selected1st2ndhalfRefresh. Both halves share SelectedToppingArray, with second-half buttons
 * stored after the first-half ones, and every rebuild ends with GetPriceRefreshed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MelroLor.Offers
{
  public partial class Dressing : System.Windows.Forms.Form
  {
    /// <summary>
    /// Removes one first-half topping. The clicked button's AccessibleDescription holds the
    /// listBox13 entry it was built from, so that entry's index gives the row to drop from all six
    /// first-half list boxes; removing the same index from each keeps them aligned. If the code is
    /// not found, LastIndexOf returns -1, the first RemoveAt throws, and the catch logs it with
    /// nothing removed.
    /// </summary>
    public void Selected1stClick(object sender, System.EventArgs e)
    {
      try
      {
        
          string selectedShrtCD = ((EasyPosButtonLib.EasyPosButton)sender).AccessibleDescription.ToString();
          List<string> selectedShortCDStringList = new List<string>();
          for (int i = 0; i < listBox13.Items.Count; i++)
          {
            selectedShortCDStringList.Add(listBox13.Items[i].ToString());
          }
          // With duplicate codes the last occurrence is removed, whichever duplicate button was
          // clicked; for codes 5, 8, 5 a click on either 5 removes index 2.
          int selectedLocation = selectedShortCDStringList.LastIndexOf(selectedShrtCD);
          listBox13.Items.RemoveAt(selectedLocation);
          listBox14.Items.RemoveAt(selectedLocation);
          listBox15.Items.RemoveAt(selectedLocation);
          listBox16.Items.RemoveAt(selectedLocation);
          listBox22.Items.RemoveAt(selectedLocation);
          listBox26.Items.RemoveAt(selectedLocation);
          // Both panels are rebuilt because button positions and default colours depend on each
          // remaining index.
          Selected1st2ndhalfRefresh();
      }
      catch (System.Exception ex)
      {
        MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Selected1stClick");
      }
    }
    /// <summary>
    /// Second-half counterpart of Selected1stClick, working on listBox17 and five of its sibling
    /// list boxes; listBox34 to listBox36 are not touched here, so they keep the entries loaded by
    /// comboBox2_SelectedIndexChanged.
    /// </summary>
    public void Selected2ndClick(object sender, System.EventArgs e)
    {
      try
      {
        string selectedShrtCD = ((EasyPosButtonLib.EasyPosButton)sender).AccessibleDescription.ToString();
        List<string> selectedShortCDStringList = new List<string>();


        for (int i = 0; i < listBox17.Items.Count; i++)
        {
          selectedShortCDStringList.Add(listBox17.Items[i].ToString());
        }
        int selectedLocation = selectedShortCDStringList.LastIndexOf(selectedShrtCD);
        listBox17.Items.RemoveAt(selectedLocation);
        listBox18.Items.RemoveAt(selectedLocation);
        listBox19.Items.RemoveAt(selectedLocation);
        listBox20.Items.RemoveAt(selectedLocation);
        listBox23.Items.RemoveAt(selectedLocation);
        listBox27.Items.RemoveAt(selectedLocation);
        Selected1st2ndhalfRefresh();

      }
      catch (System.Exception ex)
      {
        MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Selected2ndClick");
      }
    }
    /// <summary>
    /// Redraws both halves from the list boxes alone, without querying the database. First-half
    /// buttons fill SelectedToppingArray from index 0 and second-half buttons follow from
    /// listBox13.Items.Count, so the combined count must fit within the array. Buttons are 105 by
    /// 45 and laid out three per row; an entry listed in list13 or list17 is shown DarkKhaki, any
    /// other Chocolate.
    /// </summary>
    private void Selected1st2ndhalfRefresh()
    {
      try
      {
        // Both panels are emptied first, since every button is created again below.
        ClearAndDispose(pnlFirstHalf.Controls);
        ClearAndDispose(pnlSecondHalf.Controls);
        // These copies are consumed below so that each default code marks only as many buttons as
        // it occurs in list13 or list17; list13 and list17 themselves stay unchanged.
        List<string> firstHalfDefaults = new List<string>(list13);
        List<string> secondHalfDefaults = new List<string>(list17);
        int FirstPoint = 1;
        int SecondPoint = 2;
        int SecondPanelpoint;
        // Clears the first 200 slots so no button from an earlier build stays referenced beyond
        // the new counts.
        for (int i = 0; i < 200; i++)
        {
          SelectedToppingArray[i] = null;
        }
        for (int i = 0; i < listBox13.Items.Count; i++)
        {
          SelectedToppingArray[i] = new EasyPosButtonLib.EasyPosButton();
          SelectedToppingArray[i].Name = "Panel6button" + i;
          SelectedToppingArray[i].Width = 105;
          SelectedToppingArray[i].Height = 45;
          SelectedToppingArray[i].ForeColor = System.Drawing.Color.White;
          Color[] myBlend = new Color[3];
          myBlend[0] = System.Drawing.Color.DarkKhaki;
          myBlend[1] = System.Drawing.Color.DarkKhaki;
          myBlend[2] = System.Drawing.Color.DarkKhaki;
          float[] blendPositions = new float[3] { 0.0f, 0.5f, 1.0f };
          SelectedToppingArray[i].ColorFillBlend.iColor = myBlend;
          SelectedToppingArray[i].ColorFillBlend.iPoint = blendPositions;
          MelroLor.SharedObjects.Controls.ExButton.CornersProperty myCornerProperty = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();

          // Every fourth button starts a new row: i = 0, 1, 2 sit at Left 1, 106, 211 with Top 2,
          // and i = 3 returns to Left 1 at Top 47. The second half below steps by 47 instead of
          // 45, leaving a 2-pixel gap between its rows.
          if (i % 3 == 0 && i != 0)
          {
            FirstPoint = 1;
            SecondPoint = SecondPoint + 45;


          }
          SelectedToppingArray[i].Left = FirstPoint;
          SelectedToppingArray[i].Top = SecondPoint;

          // Removing the matched code from the copy means that if list13 holds code 7 once and
          // listBox13 holds it twice, the first occurrence is DarkKhaki and the second Chocolate.
          if (firstHalfDefaults.Contains(listBox13.Items[i].ToString()))
          {
            SelectedToppingArray[i].BackColor = System.Drawing.Color.DarkKhaki;
            int locationInList13 = firstHalfDefaults.IndexOf(listBox13.Items[i].ToString());
            firstHalfDefaults.RemoveAt(locationInList13);

          }
          else
          {
            myBlend[0] = System.Drawing.Color.Chocolate;
            myBlend[1] = System.Drawing.Color.Chocolate;
            myBlend[2] = System.Drawing.Color.Chocolate;
            SelectedToppingArray[i].BackColor = System.Drawing.Color.Chocolate;

          }
          pnlFirstHalf.Controls.Add(SelectedToppingArray[i]);
          FirstPoint = FirstPoint + SelectedToppingArray[i].Width;
          // listBox22 supplies a text prefix shown before the name from listBox14.
          SelectedToppingArray[i].Text = listBox22.Items[i] + listBox14.Items[i].ToString();
          // Selected1stClick looks this value up in listBox13 to find the row to remove.
          SelectedToppingArray[i].AccessibleDescription = listBox13.Items[i].ToString();
          SelectedToppingArray[i].Click += new System.EventHandler(this.Selected1stClick);

        }
        FirstPoint = 1;
        SecondPoint = 2;
        // Second-half buttons continue in the shared array after the last first-half slot; with 4
        // first-half toppings the second half starts at index 4.
        SecondPanelpoint = listBox13.Items.Count;
        for (int i = 0; i < listBox17.Items.Count; i++)
        {

          SelectedToppingArray[SecondPanelpoint] = new EasyPosButtonLib.EasyPosButton();
          SelectedToppingArray[SecondPanelpoint].Name = "Panel7button" + i;
          SelectedToppingArray[SecondPanelpoint].Width = 105;
          SelectedToppingArray[SecondPanelpoint].Height = 45;

          if (i % 3 == 0 && i != 0)
          {
            FirstPoint = 1;
            SecondPoint = SecondPoint + 45 + 2;


          }
          SelectedToppingArray[SecondPanelpoint].Left = FirstPoint;
          SelectedToppingArray[SecondPanelpoint].Top = SecondPoint;
          Color[] myBlend = new Color[3];
          myBlend[0] = System.Drawing.Color.DarkKhaki;
          myBlend[1] = System.Drawing.Color.DarkKhaki;
          myBlend[2] = System.Drawing.Color.DarkKhaki;
          float[] blendPositions = new float[3] { 0.0f, 0.5f, 1.0f };
          SelectedToppingArray[SecondPanelpoint].ColorFillBlend.iColor = myBlend;
          SelectedToppingArray[SecondPanelpoint].ColorFillBlend.iPoint = blendPositions;
          if (secondHalfDefaults.Contains(listBox17.Items[i].ToString()))
          {
            SelectedToppingArray[SecondPanelpoint].BackColor = System.Drawing.Color.DarkKhaki;
            int locationInList17 = secondHalfDefaults.IndexOf(listBox17.Items[i].ToString());
            secondHalfDefaults.RemoveAt(locationInList17);

          }
          else
          {
            myBlend[0] = System.Drawing.Color.Chocolate;
            myBlend[1] = System.Drawing.Color.Chocolate;
            myBlend[2] = System.Drawing.Color.Chocolate;
            SelectedToppingArray[SecondPanelpoint].BackColor = System.Drawing.Color.Chocolate;

          }
          pnlSecondHalf.Controls.Add(SelectedToppingArray[SecondPanelpoint]);
          FirstPoint = FirstPoint + SelectedToppingArray[SecondPanelpoint].Width;
          // comboBox2_SelectedIndexChanged fills listBox23 with empty strings, so after that load
          // the text is just the topping name from listBox18.
          SelectedToppingArray[SecondPanelpoint].Text = listBox23.Items[i].ToString() + listBox18.Items[i].ToString();
          SelectedToppingArray[SecondPanelpoint].AccessibleDescription = listBox17.Items[i].ToString();
          SelectedToppingArray[SecondPanelpoint].Click += new System.EventHandler(this.Selected2ndClick);

        }
        // GetPriceRefreshed runs last, after both panels reflect the current list boxes.
        GetPriceRefreshed();
      }
      catch (System.Exception ex)
      {
        MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Selected1st2ndhalfRefresh");
      }
    }

    /// <summary>
    /// Detaches every control from the collection and defers their disposal.
    /// ControlCollection.Clear removes controls without disposing them, so they are copied out
    /// first to keep references for the later Dispose calls.
    /// </summary>
    private void ClearAndDispose(System.Windows.Forms.Control.ControlCollection controls)
    {
      System.Windows.Forms.Control[] old = new System.Windows.Forms.Control[controls.Count];
      controls.CopyTo(old, 0);
      controls.Clear();
      // Disposal waits until the current click has finished, since the clicked button is among these.
      BeginInvoke(new Action(() => { foreach (System.Windows.Forms.Control c in old) c.Dispose(); }));
    }

    /// <summary>
    /// Loads the item picked for the second half. It clears list17 and the second-half list boxes,
    /// fills dataGridView2 with that menu's prices, and rebuilds the first-half buttons from
    /// listBox13 and its colours. It then creates second-half buttons for the menu's default
    /// toppings in TOPPINGORDER order and refills the second-half list boxes in that same order.
    /// Defaults here are LightSkyBlue, unlike the DarkKhaki used by Selected1st2ndhalfRefresh.
    /// </summary>
    private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // This copy of list13 is consumed per match, so each first-half default code highlights at
      // most as many buttons as it occurs in list13.
      List<string> firstHalfDefaults = new List<string>(list13);
      list17.Clear();
      listBox17.Items.Clear();
      listBox18.Items.Clear();
      listBox19.Items.Clear();
      listBox20.Items.Clear();
      listBox23.Items.Clear();
      listBox27.Items.Clear();
      listBox34.Items.Clear();
      listBox35.Items.Clear();
      listBox36.Items.Clear();
      try
      {
        // The menu number is taken from comboBox1 at the index selected in cmbSecondPizza, so both
        // combo boxes must list menus in the same order.
        string menuNumber = Convert.ToString(comboBox1.Items[cmbSecondPizza.SelectedIndex]);
        string btnPriceAssign = "SELECT a.SIZENUMBER, a.MODELNUMBER, a.PRICE,a.PRICE as DeliveryPrice,a.TAKEAWAY_PRICE,a.EATIN_PRICE FROM TBLPRICE AS a where a.MENUNUMBER=@menuNumber";
        dataGridView2.Rows.Clear();
        // The price grid is filled only when ConnectToDataBase succeeds; the topping queries below
        // use the same connection object.
        if (MelroLor.SharedObjects.DatabaseManager.ConnectToDataBase())
        {
          Npgsql.NpgsqlCommand btnPriceAssignCommand = new Npgsql.NpgsqlCommand(btnPriceAssign, MelroLor.SharedObjects.DatabaseManager.fbcon);
          btnPriceAssignCommand.Parameters.Add(new Npgsql.NpgsqlParameter("menuNumber", NpgsqlTypes.NpgsqlDbType.Unknown) { Value = menuNumber });
          Npgsql.NpgsqlDataReader myBtnPriceAssignReader = btnPriceAssignCommand.ExecuteReader();
          while (myBtnPriceAssignReader.Read())
          {
            // Each price row fills six grid columns in query order, with PRICE read twice, the
            // second time as DeliveryPrice.
            int columnIndex = 0;
            int n = dataGridView2.Rows.Count;
            dataGridView2.Rows.Add();
            dataGridView2[columnIndex, n].Value = myBtnPriceAssignReader[columnIndex].ToString(); columnIndex++;
            dataGridView2[columnIndex, n].Value = myBtnPriceAssignReader[columnIndex].ToString(); columnIndex++;
            dataGridView2[columnIndex, n].Value = myBtnPriceAssignReader[columnIndex].ToString(); columnIndex++;
            dataGridView2[columnIndex, n].Value = myBtnPriceAssignReader[columnIndex].ToString(); columnIndex++;
            dataGridView2[columnIndex, n].Value = myBtnPriceAssignReader[columnIndex].ToString(); columnIndex++;
            dataGridView2[columnIndex, n].Value = myBtnPriceAssignReader[columnIndex].ToString(); columnIndex++;
          }
          myBtnPriceAssignReader.Close();
        }
        string query = "SELECT a.TOPPINGNUMBER, a.TOPPINGNAME, a.TOPPINGCOLOUR, a.TOPPINGPICTURE, a.TOPPINGDESC FROM TBLTOPPING a order by a.TOPPINGORDER";
        string toppingDetailsQuery = "SELECT  a.TOPPINGDETAILS, a.TOPPING FROM TBLMENU AS a where a.MENUNUMBER= @menuNumber";
        pnlFirstHalf.Controls.Clear();
        pnlSecondHalf.Controls.Clear();
        int FirstPoint = 1;
        int SecondPoint = 2;
        int i = 0;
        int SecondPanelpoint;
        for (; i < 200; i++)
        {
          SelectedToppingArray[i] = null;
        }
        i = 0;
        for (; i < listBox13.Items.Count; i++)
        {
          SelectedToppingArray[i] = new EasyPosButtonLib.EasyPosButton();
          SelectedToppingArray[i].Name = "Panel6button" + i;
          SelectedToppingArray[i].Width = 105;
          SelectedToppingArray[i].Height = 45;

          if (i % 3 == 0 && i != 0)
          {
            FirstPoint = 1;
            SecondPoint = SecondPoint + 45 + 2;


          }
          SelectedToppingArray[i].Left = FirstPoint;
          SelectedToppingArray[i].Top = SecondPoint;

          // listBox15 holds HTML colour strings for the first half; a string ColorTranslator
          // cannot parse throws and ends the whole rebuild in the catch.
          Color ColourCodes = ColorTranslator.FromHtml(listBox15.Items[i].ToString());
          if (firstHalfDefaults.Contains(listBox13.Items[i].ToString()))
          {
            SelectedToppingArray[i].BackColor = System.Drawing.Color.LightSkyBlue;
            int locationInList13 = firstHalfDefaults.IndexOf(listBox13.Items[i].ToString());
            firstHalfDefaults.RemoveAt(locationInList13);

          }
          else
          {
            SelectedToppingArray[i].BackColor = ColourCodes;

          }
          pnlFirstHalf.Controls.Add(SelectedToppingArray[i]);
          FirstPoint = FirstPoint + SelectedToppingArray[i].Width;
          SelectedToppingArray[i].Text = listBox22.Items[i] + listBox14.Items[i].ToString();
          SelectedToppingArray[i].AccessibleDescription = listBox13.Items[i].ToString();
          SelectedToppingArray[i].Click += new System.EventHandler(this.Selected1stClick);

        }
        FirstPoint = 1;
        SecondPoint = 2;
        SecondPanelpoint = listBox13.Items.Count;
        int defaultItemCount = 0;
        List<string> defaultTopping = new List<string>();
        List<string> defaultToppingName = new List<string>();

        Npgsql.NpgsqlCommand toppingDetailsCommand = new Npgsql.NpgsqlCommand(toppingDetailsQuery, MelroLor.SharedObjects.DatabaseManager.fbcon);
        toppingDetailsCommand.Parameters.Add(new Npgsql.NpgsqlParameter("menuNumber", NpgsqlTypes.NpgsqlDbType.Unknown) { Value = menuNumber });
        Npgsql.NpgsqlDataReader toppingDetails = toppingDetailsCommand.ExecuteReader();
        while (toppingDetails.Read())
        {
          // TOPPINGDETAILS is split on both 'A' and 'Q', and empty pieces from leading or adjacent
          // separators are skipped, so A12A7 yields 12 and 7. If several rows match, their
          // toppings accumulate and the last TOPPING value sets defaultItemCount.
          foreach (var column in toppingDetails[0].ToString().Split("AQ".ToCharArray()))
          {
            if (column != "")
            {
              defaultTopping.Add(column);
            }
          }
          defaultItemCount = Convert.ToInt32(toppingDetails[1].ToString());
        }
        toppingDetails.Close();

        i = 0;
        // Every topping is read in TOPPINGORDER, but only those in defaultTopping get a button, so
        // i counts matches only and the layout has no gaps.
        Npgsql.NpgsqlDataReader myReader = new Npgsql.NpgsqlCommand(query, MelroLor.SharedObjects.DatabaseManager.fbcon).ExecuteReader();
        while (myReader.Read())
        {
          if (defaultTopping.Contains(myReader[0].ToString()))
          {
            SelectedToppingArray[SecondPanelpoint] = new EasyPosButtonLib.EasyPosButton();
            SelectedToppingArray[SecondPanelpoint].Name = "Panel7button" + i;
            SelectedToppingArray[SecondPanelpoint].Width = 105;
            SelectedToppingArray[SecondPanelpoint].Height = 45;

            if (i % 3 == 0 && i != 0)
            {
              FirstPoint = 1;
              SecondPoint = SecondPoint + 45 + 2;


            }
            SelectedToppingArray[SecondPanelpoint].Left = FirstPoint;
            SelectedToppingArray[SecondPanelpoint].Top = SecondPoint;

            Color ColourCodes = ColorTranslator.FromHtml(myReader[2].ToString());

            // The first defaultItemCount matches in TOPPINGORDER, not in TOPPINGDETAILS order,
            // become defaults. With a count of 1 and matches 7 then 12, topping 7 is LightSkyBlue
            // and added to list17, while 12 keeps its own colour.
            if (i < defaultItemCount)
            {
              SelectedToppingArray[SecondPanelpoint].BackColor = System.Drawing.Color.LightSkyBlue;
              list17.Add(myReader[0].ToString());

            }

            else
            {
              SelectedToppingArray[SecondPanelpoint].BackColor = ColourCodes;

            }



            pnlSecondHalf.Controls.Add(SelectedToppingArray[SecondPanelpoint]);
            FirstPoint = FirstPoint + SelectedToppingArray[SecondPanelpoint].Width;
            SelectedToppingArray[SecondPanelpoint].Text = myReader[1].ToString();
            SelectedToppingArray[SecondPanelpoint].AccessibleDescription = myReader[0].ToString();
            SelectedToppingArray[SecondPanelpoint].Click += new System.EventHandler(this.Selected2ndClick);

            // These list boxes are appended at the same index as listBox17 so Selected2ndClick and
            // Selected1st2ndhalfRefresh can address them together; listBox19 records LightSkyBlue
            // in place of a default's own colour.
            listBox17.Items.Add(myReader[0].ToString());
            listBox18.Items.Add(myReader[1].ToString());
            if (i >= defaultItemCount)
            {
              listBox19.Items.Add(myReader[2].ToString());
            }
            else
            {
              listBox19.Items.Add(ColorTranslator.ToHtml(Color.LightSkyBlue).ToString());
            }
            listBox20.Items.Add(myReader[3].ToString());
            listBox27.Items.Add(myReader[4].ToString());
            // An empty prefix keeps listBox23 aligned with listBox17; Selected1st2ndhalfRefresh
            // places it before the name.
            listBox23.Items.Add("");

            // listBox34 to listBox36 repeat the number, name and description but are not trimmed
            // by Selected2ndClick.
            listBox34.Items.Add(myReader[0].ToString());
            listBox35.Items.Add(myReader[1].ToString());
            listBox36.Items.Add(myReader[4].ToString());
            i++;
            SecondPanelpoint++;
          }
        }
        myReader.Close();
        GetPriceRefreshed();

      }
      catch (System.Exception ex)
      {
        MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "comboBox2_SelectedIndexChanged");
      }
    }
  }
}
