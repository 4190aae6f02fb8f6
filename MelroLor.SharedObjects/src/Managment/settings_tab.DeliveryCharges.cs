/*
 * Delivery-charge and display settings for a settings form: loads rows of DELIVERY_CHARGES into
 * grids for post-code, area, mileage and custom charges, adds and deletes rows, and switches the
 * visible tab page and group box to match the chosen charge type. Every database step uses the
 * shared DatabaseManager.fbcon connection, and each add or delete reloads its own grid afterwards
 * so the grid mirrors the table. The delete handlers for the area and post-code grids read
 * DEL_CHARGE_ID from column 0 of the selected row, which the loaders fill but hide. Most other
 * handlers open a modal on-screen keyboard seeded with a control's current value, write the result
 * back, then dispose the dialog; the rest pick colours.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects.Models.Enumerations;
using Npgsql;

#nullable disable
namespace MelroLor.SharedObjects.Managment
{
  public partial class settings_tab : Form
  {
    /// <summary>
    /// Fills dgvpostcodearea with rows that have a post code, sorted by it, and is the reload step
    /// after each post-code insert or delete. Any exception, including a failed query, is only
    /// logged, and the grid keeps whatever data source it had before.
    /// </summary>
    private void LoadDeliverybyPostCodeArea()
    {
      try
      {
        DataTable dataTable = new DataTable();
        // The charge is rounded to two places and joined to a leading space, so the column holds
        // text: 2.5 becomes ' 2.50'. INC_SECTOR 1 shows as Sector and 2 as Sub Sector; 0, NULL or
        // any other value shows as District.
        NpgsqlDataReader reader = new NpgsqlCommand("SELECT DEL_CHARGE_ID, DELIVERY_POSTCODE, ' ' || ROUND(DEL_CHARGE::numeric, 2), CASE INC_SECTOR WHEN 1 THEN 'Sector (i.e. SW6 3)' WHEN 2 THEN 'Sub Sector (i.e. SW6 3A)' ELSE 'District (i.e. SW6)' END AS PostCodeLevel FROM DELIVERY_CHARGES WHERE DELIVERY_POSTCODE IS NOT NULL ORDER BY DELIVERY_POSTCODE ASC", DatabaseManager.fbcon).ExecuteReader();
        dataTable.Load((IDataReader) reader);
        reader.Close();
        // Columns are renamed by position because the joined charge expression has no alias, so
        // these indexes depend on the order of the SELECT list.
        dataTable.Columns[1].ColumnName = "DeliveryArea";
        dataTable.Columns[2].ColumnName = "DeliveryCharge";
        dataTable.Columns[3].ColumnName = "PostCodeLevel";
        this.dgvpostcodearea.DataSource = dataTable;
        // Columns[0] exists only after binding has produced columns; the check keeps an empty
        // result from throwing here.
        if (this.dgvpostcodearea.ColumnCount > 0)
        {
          this.dgvpostcodearea.Columns[0].FillWeight = 100f;
          // Hidden rather than removed: the delete handler still reads DEL_CHARGE_ID from this
          // column of the selected row.
          this.dgvpostcodearea.Columns[0].Visible = false;
        }
        this.dgvpostcodearea.Refresh();
        // Throws if cmbPostCodeLevel has no items; the catch below logs it, after the grid has
        // already been bound.
        this.cmbPostCodeLevel.SelectedIndex = 0;
      }
      catch (Exception ex)
      {
        ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (LoadDeliverybyPostCodeArea));
      }
    }

    /// <summary>
    /// Refills the area combo from POSTCODES, then loads charges that have an area into dgvArea.
    /// The charge query sits outside the connection check, so it runs on fbcon whatever
    /// ConnectToDataBase returned.
    /// </summary>
    private void LoadDeliverybyArea()
    {
      try
      {
        if (DatabaseManager.ConnectToDataBase())
        {
          // Clearing first keeps repeated reloads, such as after each insert or delete, from
          // adding the areas twice.
          this.cmbDeliveryArea.Items.Clear();
          DataTable dataTable = DatabaseManager.ExecuteSelectStatement("SELECT DISTINCT PTN FROM POSTCODES");
          // SelectedIndex = 0 would throw on an empty list, so selection is set only when at least
          // one area came back.
          if (dataTable.Rows.Count > 0)
          {
            foreach (DataRow row in (InternalDataCollectionBase) dataTable.Rows)
              this.cmbDeliveryArea.Items.Add(row["PTN"].ToString());
            this.cmbDeliveryArea.SelectedIndex = 0;
          }
        }
        DataTable areaCharges = new DataTable();
        // Unlike the post-code query, the rounded charge is not joined to text, so this column
        // stays numeric.
        NpgsqlDataReader reader = new NpgsqlCommand("SELECT DEL_CHARGE_ID, DELIVERY_AREA, ROUND(DEL_CHARGE::numeric, 2) AS DeliveryCharge FROM DELIVERY_CHARGES WHERE DELIVERY_AREA IS NOT NULL ORDER BY DELIVERY_AREA ASC", DatabaseManager.fbcon).ExecuteReader();
        areaCharges.Load((IDataReader) reader);
        reader.Close();
        areaCharges.Columns[1].ColumnName = "DeliveryArea";
        areaCharges.Columns[2].ColumnName = "DeliveryCharge";
        this.dgvArea.DataSource = areaCharges;
        // Only the id column is hidden; the delete handler reads it back with Convert.ToInt32.
        if (this.dgvArea.ColumnCount > 0)
          this.dgvArea.Columns[0].Visible = false;
        this.dgvArea.Refresh();
      }
      catch (Exception ex)
      {
        ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (LoadDeliverybyArea));
      }
    }

    /// <summary>
    /// Deletes the charge on the selected row of dgvByMilage after a Yes/No prompt, then reloads
    /// that grid. Nothing happens when the grid is empty.
    /// </summary>
    private void DeleteDeliverybyMilage()
    {
      if (this.dgvByMilage.RowCount <= 0)
        return;
      try
      {
        // The || short-circuits, so a connection is attempted only after the user answers Yes;
        // either a No or a failed connect ends the method silently.
        if (MessageBox.Show((IWin32Window) this.Owner, "Are you sure you want to delete this delivery charge ", "Delete Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes || !DatabaseManager.ConnectToDataBase())
          return;
        // Uses the row of the first selected cell; if no cell is selected, indexing SelectedCells
        // throws and the catch logs it.
        int rowIndex = this.dgvByMilage.SelectedCells[0].RowIndex;
        // Column 0 of that row is inserted as the DEL_CHARGE_ID value in the WHERE clause; a null
        // cell makes ToString throw, and the catch logs it.
        new NpgsqlCommand(" DELETE FROM DELIVERY_CHARGES AS a where a.DEL_CHARGE_ID=" + this.dgvByMilage[0, rowIndex].Value.ToString(), DatabaseManager.fbcon).ExecuteNonQuery();
        this.LoadDeliverybyMilage();
      }
      catch (Exception ex)
      {
        ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (DeleteDeliverybyMilage));
      }
    }

    private void Op4buttonchange_Click(object sender, EventArgs e)
    {
      // Cancel leaves the picture box colour as it was.
      if (this.Op4colorDialog1.ShowDialog() == DialogResult.Cancel)
        return;
      this.Op4pictureBox1.BackColor = this.Op4colorDialog1.Color;
    }

    /// <summary>
    /// Opens the on-screen keyboard seeded with the current text, blocks until it closes, then
    /// copies its value back. The value is read whatever way the dialog was closed.
    /// </summary>
    private void Op4buttonKYesPrefix_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op4textBox1.Text);
      keyboard.ShowDialog();
      this.Op4textBox1.Text = keyboard.value;
      // A form shown with ShowDialog is not disposed when it closes, so it is disposed here once
      // its value has been read.
      keyboard.Dispose();
    }

    private void Op4buttonNoPrefix_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op4textBox2.Text);
      keyboard.ShowDialog();
      this.Op4textBox2.Text = keyboard.value;
      keyboard.Dispose();
    }

    private void Op4buttonTransType_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op4textBox3.Text);
      keyboard.ShowDialog();
      this.Op4textBox3.Text = keyboard.value;
      keyboard.Dispose();
    }

    private void Op4buttonTransTypeMsg_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op4textBox4.Text);
      keyboard.ShowDialog();
      this.Op4textBox4.Text = keyboard.value;
      keyboard.Dispose();
    }

    private void Op5comboBox1_SelectedValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Reacts to cmbDeliveryChargeType's index even though it is named after Op5comboBox1. Each
    /// case clears tabControl2 before adding one page, so at most one page is ever shown, and it
    /// hides every group box except the one for that type.
    /// </summary>
    private void Op5comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The index is compared with DeliveryChargeType values, so the combo's item order must match
      // the enum's numbering or the wrong panel appears.
      switch (this.cmbDeliveryChargeType.SelectedIndex)
      {
        // Free delivery needs no settings: the tab control and all four group boxes are hidden.
        case (int)DeliveryChargeType.FreeDelivery:
          this.tabControl2.TabPages.Clear();
          this.tabControl2.Visible = false;
          this.Op5groupBox3.Visible = false;
          this.Op5groupBox4.Visible = false;
          this.Op5groupBox5.Visible = false;
          this.Op5groupBox6.Visible = false;
          break;
        // Fixed amount shows tabPage2 and Op5groupBox3.
        case (int)DeliveryChargeType.BySpecificAmount:
          this.tabControl2.TabPages.Clear();
          this.tabControl2.TabPages.Add(this.tabPage2);
          this.tabControl2.Visible = true;
          this.Op5groupBox4.Visible = false;
          this.Op5groupBox5.Visible = false;
          this.Op5groupBox6.Visible = false;
          this.Op5groupBox3.Visible = true;
          break;
        // Distance shows tabPage6 and Op5groupBox4.
        case (int)DeliveryChargeType.ByDistance:
          this.tabControl2.TabPages.Clear();
          this.tabControl2.TabPages.Add(this.tabPage6);
          this.tabControl2.Visible = true;
          this.Op5groupBox3.Visible = false;
          this.Op5groupBox5.Visible = false;
          this.Op5groupBox6.Visible = false;
          this.Op5groupBox4.Visible = true;
          break;
        // Area shows tabPage5 and Op5groupBox5.
        case (int)DeliveryChargeType.ByArea:
          this.tabControl2.TabPages.Clear();
          this.tabControl2.TabPages.Add(this.tabPage5);
          this.tabControl2.Visible = true;
          this.Op5groupBox3.Visible = false;
          this.Op5groupBox4.Visible = false;
          this.Op5groupBox6.Visible = false;
          this.Op5groupBox5.Visible = true;
          break;
        // Post code shows tabPage3 and Op5groupBox6.
        case (int)DeliveryChargeType.ByPostCode:
          this.tabControl2.TabPages.Clear();
          this.tabControl2.TabPages.Add(this.tabPage3);
          this.tabControl2.Visible = true;
          this.Op5groupBox3.Visible = false;
          this.Op5groupBox4.Visible = false;
          this.Op5groupBox5.Visible = false;
          this.Op5groupBox6.Visible = true;
          break;
        // Custom shows tabPage4 but hides all four group boxes.
        case (int)DeliveryChargeType.Custom:
          this.tabControl2.TabPages.Clear();
          this.tabControl2.TabPages.Add(this.tabPage4);
          this.tabControl2.Visible = true;
          this.Op5groupBox3.Visible = false;
          this.Op5groupBox4.Visible = false;
          this.Op5groupBox5.Visible = false;
          this.Op5groupBox6.Visible = false;
          break;
        // Also covers SelectedIndex -1 (no selection) and any index the enum does not name; it
        // hides everything, as for free delivery.
        default:
          this.tabControl2.TabPages.Clear();
          this.tabControl2.Visible = false;
          this.Op5groupBox3.Visible = false;
          this.Op5groupBox4.Visible = false;
          this.Op5groupBox5.Visible = false;
          this.Op5groupBox6.Visible = false;
          break;
      }
    }

    /// <summary>
    /// Inserts a miles/charge row, then rebinds dgvByMilage itself instead of calling a loader.
    /// </summary>
    private void Op5button2_Click(object sender, EventArgs e)
    {
      try
      {
        if (!DatabaseManager.ConnectToDataBase())
          return;
        // Both values come from NumericUpDown controls, so they are always numbers within the
        // control's range. They are written with a dot as the decimal separator.
        new NpgsqlCommand(" INSERT INTO DELIVERY_CHARGES (DELIVERY_MILES, DEL_CHARGE) VALUES (" + this.Op5numericUpDown9.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + this.Op5numericUpDown10.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " )", DatabaseManager.fbcon).ExecuteNonQuery();
        DataTable dataTable = new DataTable();
        // There is no WHERE clause, so every DELIVERY_CHARGES row is listed, and area or post-code
        // rows show an empty distance. The charge is joined to a space without rounding, so it
        // becomes text.
        NpgsqlDataReader reader = new NpgsqlCommand("Select DELIVERY_MILES, ' '|| DEL_CHARGE  From DELIVERY_CHARGES", DatabaseManager.fbcon).ExecuteReader();
        dataTable.Load((IDataReader) reader);
        reader.Close();
        // Column 0 shows DELIVERY_MILES here and is left visible.
        dataTable.Columns[0].ColumnName = "Delivery Distance (Miles)";
        dataTable.Columns[1].ColumnName = "Delivery Charge";
        this.dgvByMilage.DataSource = dataTable;
        if (this.dgvByMilage.ColumnCount > 0)
          this.dgvByMilage.Columns[0].FillWeight = 100f;
        this.dgvByMilage.Refresh();
      }
      catch (Exception ex)
      {
        ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (Op5button2_Click));
      }
    }

    private void Op5button1_Click(object sender, EventArgs e)
    {
      this.DeleteDeliverybyMilage();
    }

    /// <summary>
    /// Deletes the selected area charge after an OK/Cancel prompt, or shows a message when the grid
    /// is empty.
    /// </summary>
    private void Op5button3_Click(object sender, EventArgs e)
    {
      if (this.dgvArea.RowCount == 0)
        MessageBox.Show(" The Table is empty !!! ");
      else if (MessageBox.Show((IWin32Window) this.Owner, "Are You Sure You Want To Delete This Delivery Charge", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
      {
        try
        {
          // A failed connection returns silently after the user has confirmed; the grid is left
          // unchanged.
          if (!DatabaseManager.ConnectToDataBase())
            return;
          int rowIndex = this.dgvArea.SelectedCells[0].RowIndex;
          // Convert.ToInt32 writes the hidden id as plain digits, so id 42 gives
          // "...DEL_CHARGE_ID=42".
          new NpgsqlCommand(" DELETE FROM DELIVERY_CHARGES AS a where a.DEL_CHARGE_ID=" + Convert.ToInt32(this.dgvArea[0, rowIndex].Value).ToString(), DatabaseManager.fbcon).ExecuteNonQuery();
          // Reloading also rebuilds cmbDeliveryArea, which moves its selection back to the first
          // area.
          this.LoadDeliverybyArea();
        }
        catch (Exception ex)
        {
          ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (Op5button3_Click));
        }
      }
    }

    /// <summary>
    /// Adds a charge for the area chosen in cmbDeliveryArea; the area name goes in as a parameter
    /// and the charge as invariant-culture text (2.5 is written as 2.5, never 2,5).
    /// </summary>
    private void Op5button4_Click(object sender, EventArgs e)
    {
      try
      {
        if (!DatabaseManager.ConnectToDataBase())
          return;
        NpgsqlCommand npgsqlCommand = new NpgsqlCommand(" INSERT INTO DELIVERY_CHARGES (DELIVERY_AREA, DEL_CHARGE) VALUES (@area, " + this.Op5numericUpDown12.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " )", DatabaseManager.fbcon);
        // With no item selected, the area is stored as an empty string rather than NULL, so the
        // row still passes the loader's IS NOT NULL filter.
        npgsqlCommand.Parameters.AddWithValue("@area", this.cmbDeliveryArea.SelectedItem?.ToString() ?? string.Empty);
        npgsqlCommand.ExecuteNonQuery();
        // The reload resets the area combo to its first item, so the next insert starts from
        // there.
        this.LoadDeliverybyArea();
      }
      catch (Exception ex)
      {
        ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (Op5button4_Click));
      }
    }

    /// <summary>
    /// The post-code counterpart of the area delete: it reads the hidden id from the selected row
    /// of dgvpostcodearea and reloads that grid.
    /// </summary>
    private void Op5button6_Click(object sender, EventArgs e)
    {
      if (this.dgvpostcodearea.RowCount == 0)
        MessageBox.Show(" The Table is empty !!! ");
      else if (MessageBox.Show((IWin32Window) this.Owner, "Are You Sure You Want To Delete This Delivery Charge", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
      {
        try
        {
          if (!DatabaseManager.ConnectToDataBase())
            return;
          int rowIndex = this.dgvpostcodearea.SelectedCells[0].RowIndex;
          new NpgsqlCommand(" DELETE FROM DELIVERY_CHARGES AS a where a.DEL_CHARGE_ID=" + Convert.ToInt32(this.dgvpostcodearea[0, rowIndex].Value).ToString(), DatabaseManager.fbcon).ExecuteNonQuery();
          this.LoadDeliverybyPostCodeArea();
        }
        catch (Exception ex)
        {
          ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (Op5button6_Click));
        }
      }
    }

    /// <summary>
    /// Adds a post-code charge and goes straight to fbcon without a ConnectToDataBase call. The
    /// typed post code is stored as entered, with no trimming or case change.
    /// </summary>
    private void Op5button7_Click(object sender, EventArgs e)
    {
      try
      {
        // INC_SECTOR takes cmbPostCodeLevel's index: the loader shows 1 as Sector, 2 as Sub
        // Sector, and 0 or -1 (no selection) as District.
        NpgsqlCommand npgsqlCommand = new NpgsqlCommand(" INSERT INTO DELIVERY_CHARGES (DELIVERY_POSTCODE, DEL_CHARGE, INC_SECTOR) VALUES (@postcode, " + this.Op5numericUpDown13.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + this.cmbPostCodeLevel.SelectedIndex.ToString() + ")", DatabaseManager.fbcon);
        npgsqlCommand.Parameters.AddWithValue("@postcode", this.Op5textBox4.Text.ToString());
        npgsqlCommand.ExecuteNonQuery();
        this.LoadDeliverybyPostCodeArea();
      }
      catch (Exception ex)
      {
        ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (Op5button7_Click));
      }
    }

    private void Op5button8_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5textBox4.Text);
      keyboard.ShowDialog();
      this.Op5textBox4.Text = keyboard.value;
      keyboard.Dispose();
    }

    /// <summary>
    /// Deletes a custom charge by matching its description and charge rather than an id, since the
    /// custom grid carries no id column.
    /// </summary>
    private void Op5button9_Click(object sender, EventArgs e)
    {
      if (this.dgvCustomCharges.RowCount == 0)
        MessageBox.Show(" The Table is empty !!! ");
      else if (MessageBox.Show((IWin32Window) this.Owner, "Are You Sure You Want To Delete This Delivery Charge", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
      {
        try
        {
          if (!DatabaseManager.ConnectToDataBase())
            return;
          int rowIndex = this.dgvCustomCharges.SelectedCells[0].RowIndex;
          // Text after -- is an SQL comment, so every row whose area and charge both match is
          // deleted, not just one.
          NpgsqlCommand npgsqlCommand = new NpgsqlCommand(" DELETE FROM DELIVERY_CHARGES AS a where a.DELIVERY_AREA=@area  and a.DEL_CHARGE=CAST(@charge AS numeric) -- LIMIT 1", DatabaseManager.fbcon);
          npgsqlCommand.Parameters.AddWithValue("@area", this.dgvCustomCharges[0, rowIndex].Value.ToString());
          // Substring(1) drops the first character of the displayed charge text before it is cast
          // to numeric; an empty cell throws here and the catch logs it.
          npgsqlCommand.Parameters.AddWithValue("@charge", this.dgvCustomCharges[1, rowIndex].Value.ToString().Substring(1));
          npgsqlCommand.ExecuteNonQuery();
          DataTable dataTable = new DataTable();
          // Rebinds the custom grid from every row of the table, with the charge joined to an
          // empty string so it shows as text.
          NpgsqlDataReader reader = new NpgsqlCommand("Select DELIVERY_AREA, ''|| DEL_CHARGE From DELIVERY_CHARGES", DatabaseManager.fbcon).ExecuteReader();
          dataTable.Load((IDataReader) reader);
          reader.Close();
          dataTable.Columns[0].ColumnName = "Delivery Description";
          dataTable.Columns[1].ColumnName = "Delivery Charge";
          this.dgvCustomCharges.DataSource = dataTable;
          if (this.dgvCustomCharges.ColumnCount > 0)
            this.dgvCustomCharges.Columns[1].FillWeight = 70f;
          this.dgvCustomCharges.Refresh();
        }
        catch (Exception ex)
        {
          ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (Op5button9_Click));
        }
      }
    }

    /// <summary>
    /// Adds a custom charge by storing the typed description in DELIVERY_AREA, so
    /// LoadDeliverybyArea's non-null filter also lists these rows in dgvArea.
    /// </summary>
    private void Op5button10_Click(object sender, EventArgs e)
    {
      try
      {
        if (!DatabaseManager.ConnectToDataBase())
          return;
        // The charge is written in invariant culture, as in the other inserts, so the decimal
        // separator is always a dot.
        NpgsqlCommand npgsqlCommand = new NpgsqlCommand(" INSERT INTO DELIVERY_CHARGES (DELIVERY_AREA, DEL_CHARGE) VALUES (@area, " + this.Op5numericUpDown14.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " )", DatabaseManager.fbcon);
        npgsqlCommand.Parameters.AddWithValue("@area", this.Op5textBox5.Text.ToString());
        npgsqlCommand.ExecuteNonQuery();
        DataTable dataTable = new DataTable();
        NpgsqlDataReader reader = new NpgsqlCommand("Select DELIVERY_AREA, ''|| DEL_CHARGE  From DELIVERY_CHARGES", DatabaseManager.fbcon).ExecuteReader();
        dataTable.Load((IDataReader) reader);
        reader.Close();
        dataTable.Columns[0].ColumnName = "Delivery Description";
        dataTable.Columns[1].ColumnName = "Delivery Charge";
        this.dgvCustomCharges.DataSource = dataTable;
        if (this.dgvCustomCharges.ColumnCount > 0)
          this.dgvCustomCharges.Columns[1].FillWeight = 70f;
        this.dgvCustomCharges.Refresh();
      }
      catch (Exception ex)
      {
        ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (Op5button10_Click));
      }
    }

    private void Op5button11_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5textBox5.Text);
      keyboard.ShowDialog();
      this.Op5textBox5.Text = keyboard.value;
      keyboard.Dispose();
    }

    /// <summary>
    /// Numeric variant of the keyboard pattern: the current value is shown as text and the result
    /// is parsed back with Convert.ToDecimal.
    /// </summary>
    private void Op4button9_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op4numericUpDown2.Value.ToString());
      keyboard.ShowDialog();
      // Text that is not a number throws FormatException, and a value outside the control's
      // Minimum to Maximum range throws ArgumentOutOfRangeException; nothing in this handler
      // catches either.
      this.Op4numericUpDown2.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void Op4button10_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op4numericUpDown3.Value.ToString());
      keyboard.ShowDialog();
      this.Op4numericUpDown3.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void Op4button7_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op4numericUpDown5.Value.ToString());
      keyboard.ShowDialog();
      this.Op4numericUpDown5.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void Op4button8_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op4numericUpDown4.Value.ToString());
      keyboard.ShowDialog();
      this.Op4numericUpDown4.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Same parse-and-assign pattern for Op5numericUpDown1; the value shown is formatted in the
    /// current culture, and the parse uses the same culture.
    /// </summary>
    private void Op5kbutton4_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown1.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown1.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void Op5kbutton5_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown2.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown2.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Text variant: the keyboard result replaces the text box content as is, with no numeric
    /// parsing.
    /// </summary>
    private void Op5kbutton3_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5textBox1.Text.ToString());
      keyboard.ShowDialog();
      this.Op5textBox1.Text = keyboard.value;
      keyboard.Dispose();
    }

    private void Op5kbutton6_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5textBox2.Text.ToString());
      keyboard.ShowDialog();
      this.Op5textBox2.Text = keyboard.value;
      keyboard.Dispose();
    }

    private void Op5kbutton7_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown3.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown3.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Edits the custom charge amount that Op5button10 inserts.
    /// </summary>
    private void Op5kgbutton3_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown14.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown14.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Edits the post-code charge amount that Op5button7 inserts.
    /// </summary>
    private void Op5kgbutton4_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown13.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown13.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Edits the area charge amount that Op5button4 inserts.
    /// </summary>
    private void Op5kgbutton5_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown12.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown12.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Edits the distance value that Op5button2 inserts as DELIVERY_MILES.
    /// </summary>
    private void Opkgbutton6_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown9.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown9.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Edits the charge value that Op5button2 inserts alongside the distance.
    /// </summary>
    private void Opkgbutton7_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown10.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown10.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void Opkgbutton8_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown11.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown11.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void Op5kgbutton15_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op5numericUpDown8.Value.ToString());
      keyboard.ShowDialog();
      this.Op5numericUpDown8.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Op1colorDialog1 is shared by the three colour handlers, so it starts with the colour last
    /// chosen in any of them; only an OK result changes the panel.
    /// </summary>
    private void PanelColour_Click(object sender, EventArgs e)
    {
      try
      {
        this.Op1colorDialog1.FullOpen = true;
        if (this.Op1colorDialog1.ShowDialog() != DialogResult.OK)
          return;
        this.PanelColour.BackColor = this.Op1colorDialog1.Color;
      }
      catch (Exception ex)
      {
        ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, nameof (PanelColour_Click));
      }
    }

    /// <summary>
    /// The dialog result is not checked, so Color is applied even on Cancel; in that case it is
    /// whatever the shared dialog last held. Both ButtonColour and ButtonFC get the back colour, so
    /// the font-colour preview sits on the chosen background.
    /// </summary>
    private void ButtonColour_Click(object sender, EventArgs e)
    {
      this.Op1colorDialog1.FullOpen = true;
      this.Op1colorDialog1.ShowDialog();
      this.ButtonColour.BackColor = this.Op1colorDialog1.Color;
      this.ButtonFC.BackColor = this.Op1colorDialog1.Color;
    }

    /// <summary>
    /// Sets only the fore colour, so the preview shows the chosen text colour on the back colour
    /// set by ButtonColour_Click.
    /// </summary>
    private void ButtonFC_Click(object sender, EventArgs e)
    {
      this.Op1colorDialog1.FullOpen = true;
      this.Op1colorDialog1.ShowDialog();
      this.ButtonFC.ForeColor = this.Op1colorDialog1.Color;
    }

    private void button7_Click(object sender, EventArgs e)
    {
    }

    private void button10_Click(object sender, EventArgs e)
    {
    }

    private void button2_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op7UpDown3.Value.ToString());
      keyboard.ShowDialog();
      this.Op7UpDown3.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void button3_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op7UpDown4.Value.ToString());
      keyboard.ShowDialog();
      this.Op7UpDown4.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void button13_Click(object sender, EventArgs e)
    {
    }

    private void button11_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op7UpDown6.Value.ToString());
      keyboard.ShowDialog();
      this.Op7UpDown6.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void button12_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op7UpDown7.Value.ToString());
      keyboard.ShowDialog();
      this.Op7UpDown7.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Uses NumericKeyBoard, which starts empty rather than seeded with the current value;
    /// FinalInputString is parsed with Convert.ToDecimal and assigned without range handling.
    /// </summary>
    private void button16_Click(object sender, EventArgs e)
    {
      MelroLor.SharedObjects.NumericKeyBoard numericKeyBoard = new MelroLor.SharedObjects.NumericKeyBoard();
      numericKeyBoard.ShowDialog();
      this.nudServiceCharges.Value = Convert.ToDecimal(numericKeyBoard.FinalInputString);
      numericKeyBoard.Dispose();
    }

    private void button18_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.ResetPoint.Value.ToString());
      keyboard.ShowDialog();
      this.ResetPoint.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void button20_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op2UpDown3.Value.ToString());
      keyboard.ShowDialog();
      this.Op2UpDown3.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void button19_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.Op2UpDown2.Value.ToString());
      keyboard.ShowDialog();
      this.Op2UpDown2.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Text fields take the keyboard result through Convert.ToString, so no number parsing is
    /// involved and any text is accepted.
    /// </summary>
    private void button14_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.txtAreaCode1.Text.ToString());
      keyboard.ShowDialog();
      this.txtAreaCode1.Text = Convert.ToString(keyboard.value);
      keyboard.Dispose();
    }

    private void button15_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.txtDefaultPostCode.Text.ToString());
      keyboard.ShowDialog();
      this.txtDefaultPostCode.Text = Convert.ToString(keyboard.value);
      keyboard.Dispose();
    }

    private void button21_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.surcharge.Value.ToString());
      keyboard.ShowDialog();
      this.surcharge.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    private void button22_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.SurchargeAmount.Value.ToString());
      keyboard.ShowDialog();
      this.SurchargeAmount.Value = Convert.ToDecimal(keyboard.value);
      keyboard.Dispose();
    }

    /// <summary>
    /// Same text pattern for the description fields below, each bound to its own text box.
    /// </summary>
    private void button17_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.DeliveryDescription.Text.ToString());
      keyboard.ShowDialog();
      this.DeliveryDescription.Text = Convert.ToString(keyboard.value);
      keyboard.Dispose();
    }

    private void button23_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.CollectionDescription.Text.ToString());
      keyboard.ShowDialog();
      this.CollectionDescription.Text = Convert.ToString(keyboard.value);
      keyboard.Dispose();
    }

    private void button24_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.TakeawayDescription.Text.ToString());
      keyboard.ShowDialog();
      this.TakeawayDescription.Text = Convert.ToString(keyboard.value);
      keyboard.Dispose();
    }

    private void button25_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.EatInDescription.Text.ToString());
      keyboard.ShowDialog();
      this.EatInDescription.Text = Convert.ToString(keyboard.value);
      keyboard.Dispose();
    }

    private void button26_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.WebDelDes.Text.ToString());
      keyboard.ShowDialog();
      this.WebDelDes.Text = Convert.ToString(keyboard.value);
      keyboard.Dispose();
    }

    private void button27_Click(object sender, EventArgs e)
    {
      Controls.Keyboard keyboard = new Controls.Keyboard(this.WebColDes.Text.ToString());
      keyboard.ShowDialog();
      this.WebColDes.Text = Convert.ToString(keyboard.value);
      keyboard.Dispose();
    }
  }
}
