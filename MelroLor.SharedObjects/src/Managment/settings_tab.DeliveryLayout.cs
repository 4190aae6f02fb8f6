/*
 * Lays out the controls of the delivery-charge pages and the "Option 3" page of settings_tab. For
 * each control it sets position, size, text, tab order, number format and starting visibility. It
 * nests children into group boxes, panels and tab pages with Controls.Add, and subscribes Click
 * and selection handlers. The custom-charge, by-area and by-mileage pages repeat one pattern: a
 * read-only grid that selects one whole row, an entry group with a value field and a K button
 * beside it, Add and Delete buttons, and a "charge up to the minimum order first" checkbox.
 * Nothing here reads or stores settings; every value set is only the starting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;

using System.Drawing.Drawing2D;

namespace MelroLor.SharedObjects.Managment
{
    public partial class settings_tab : Form
    {
        #region "3 Options tab"
        /// <summary>
        /// All control fields must exist before this runs; shift count caps at 3, and each
        /// charge-type change fires two handlers.
        /// </summary>
        private void InitializeDeliveryLayout()
        {
            // The custom-charges box starts hidden, so it and anything placed inside it stay off
            // screen until its Visible is set to true. TabStop false only keeps the group frame
            // itself out of the Tab sequence; its children can still take focus once shown.
            this.gbCustomCharges.Size = new System.Drawing.Size(550, 413);
            this.gbCustomCharges.TabIndex = 16;
            this.gbCustomCharges.TabStop = false;
            this.gbCustomCharges.Visible = false;

            // Text is left unset, so AutoSize shrinks the checkbox to the bare 15 by 14 tick box.
            // Its meaning is given by Op5label36, which sits on the same row to its left (label
            // top 339, box top 342).
            this.chkCheckMinOrderFirstCustom.AutoSize = true;
            this.chkCheckMinOrderFirstCustom.Location = new System.Drawing.Point(483, 342);
            this.chkCheckMinOrderFirstCustom.Name = "chkCheckMinOrderFirstCustom";
            this.chkCheckMinOrderFirstCustom.Size = new System.Drawing.Size(15, 14);
            this.chkCheckMinOrderFirstCustom.TabIndex = 10;
            this.chkCheckMinOrderFirstCustom.UseVisualStyleBackColor = true;

            // AutoSize keeps the label on one line: starting at x 6 with width 402 it ends at x
            // 408, well short of the checkbox at x 483, so the two never overlap. The same
            // sentence and size recur on the area and mileage pages.
            this.Op5label36.AutoSize = true;
            this.Op5label36.Location = new System.Drawing.Point(6, 339);
            this.Op5label36.Name = "Op5label36";
            this.Op5label36.Size = new System.Drawing.Size(402, 16);
            this.Op5label36.TabIndex = 7;
            this.Op5label36.Text = "For the above methods always charge up to the minimum order first";

            // Add sits below Delete beside the grid (tops 292 and 251), and the TabIndex values 4
            // and 3 put Delete before Add in Tab order.
            this.Op5button10.Location = new System.Drawing.Point(434, 292);
            this.Op5button10.Name = "Op5button10";
            this.Op5button10.Size = new System.Drawing.Size(75, 29);
            this.Op5button10.TabIndex = 4;
            this.Op5button10.Text = "Add";
            this.Op5button10.UseVisualStyleBackColor = true;
            // Each += adds another subscriber, so this layout method has to run once per form
            // instance. A second run would make one click call Op5button10_Click twice, and the
            // same holds for every handler subscription below.
            this.Op5button10.Click += new System.EventHandler(this.Op5button10_Click);

            this.Op5button9.Location = new System.Drawing.Point(434, 251);
            this.Op5button9.Name = "Op5button9";
            this.Op5button9.Size = new System.Drawing.Size(75, 29);
            this.Op5button9.TabIndex = 3;
            this.Op5button9.Text = "Delete";
            this.Op5button9.UseVisualStyleBackColor = true;
            // Delete on this page calls Op5button9_Click. Because the grid below allows only
            // single whole-row selection, at most one row is selected when it runs.
            this.Op5button9.Click += new System.EventHandler(this.Op5button9_Click);

            // Controls.Add makes the group box the parent, so child Location values count from the
            // box's top-left corner. For example, Op5textBox5 at (187, 30) lands at (196, 256) in
            // the parent's coordinates once the box sits at (9, 226). Add order also sets z-order,
            // with the first added drawn on top, which only matters if children overlap.
            this.Op5grpBox6groupBox1.Controls.Add(this.Op5kgbutton3);
            this.Op5grpBox6groupBox1.Controls.Add(this.Op5button11);
            this.Op5grpBox6groupBox1.Controls.Add(this.Op5textBox5);
            this.Op5grpBox6groupBox1.Controls.Add(this.Op5numericUpDown14);
            this.Op5grpBox6groupBox1.Controls.Add(this.Op5label35);
            this.Op5grpBox6groupBox1.Controls.Add(this.Op5label34);
            // The box is 107 high from y 226, so it ends at y 333, just above the minimum-order
            // row at y 339.
            this.Op5grpBox6groupBox1.Location = new System.Drawing.Point(9, 226);
            this.Op5grpBox6groupBox1.Name = "Op5grpBox6groupBox1";
            this.Op5grpBox6groupBox1.Size = new System.Drawing.Size(408, 107);
            this.Op5grpBox6groupBox1.TabIndex = 2;
            this.Op5grpBox6groupBox1.TabStop = false;
            this.Op5grpBox6groupBox1.Text = "Add New Delivery Charge";

            // This K button is paired with the charge field by position: its top of 66 matches
            // Op5numericUpDown14's top of 66. Op5button11, at top 28, lines up with the
            // description box at 30. Only Click is wired here, to Op5kgbutton3_Click.
            this.Op5kgbutton3.Location = new System.Drawing.Point(364, 66);
            this.Op5kgbutton3.Name = "Op5kgbutton3";
            this.Op5kgbutton3.Size = new System.Drawing.Size(24, 29);
            this.Op5kgbutton3.TabIndex = 6;
            this.Op5kgbutton3.Text = "K";
            this.Op5kgbutton3.UseVisualStyleBackColor = true;
            this.Op5kgbutton3.Click += new System.EventHandler(this.Op5kgbutton3_Click);

            // Pairs with Op5textBox5 on the description row; clicking calls Op5button11_Click.
            this.Op5button11.Location = new System.Drawing.Point(364, 28);
            this.Op5button11.Name = "Op5button11";
            this.Op5button11.Size = new System.Drawing.Size(24, 29);
            this.Op5button11.TabIndex = 5;
            this.Op5button11.Text = "K";
            this.Op5button11.UseVisualStyleBackColor = true;
            this.Op5button11.Click += new System.EventHandler(this.Op5button11_Click);

            // No MaxLength is set, so the description box keeps the TextBox default of 32767
            // characters. TabIndex 4 puts it after the charge field (3) in Tab order even though
            // it is drawn above it. Focus therefore moves from charge to description, then on to
            // the two K buttons (5 and 6).
            this.Op5textBox5.Location = new System.Drawing.Point(187, 30);
            this.Op5textBox5.Name = "Op5textBox5";
            this.Op5textBox5.Size = new System.Drawing.Size(171, 22);
            this.Op5textBox5.TabIndex = 4;

            // DecimalPlaces 2 shows the value in money form, for example 2.50. Minimum, Maximum
            // and Increment keep their NumericUpDown defaults of 0, 100 and 1, so entries are held
            // within 0 to 100 and the arrows move by whole units.
            this.Op5numericUpDown14.DecimalPlaces = 2;
            this.Op5numericUpDown14.Location = new System.Drawing.Point(256, 66);
            this.Op5numericUpDown14.Name = "Op5numericUpDown14";
            this.Op5numericUpDown14.Size = new System.Drawing.Size(84, 22);
            this.Op5numericUpDown14.TabIndex = 3;

            // Label tops follow their fields: 30 for the description row, and 62 here beside the
            // charge field at 66.
            this.Op5label35.AutoSize = true;
            this.Op5label35.Location = new System.Drawing.Point(17, 62);
            this.Op5label35.Name = "Op5label35";
            this.Op5label35.Size = new System.Drawing.Size(104, 16);
            this.Op5label35.TabIndex = 1;
            this.Op5label35.Text = "Delivery Charge";

            this.Op5label34.AutoSize = true;
            this.Op5label34.Location = new System.Drawing.Point(17, 30);
            this.Op5label34.Name = "Op5label34";
            this.Op5label34.Size = new System.Drawing.Size(128, 16);
            this.Op5label34.TabIndex = 0;
            this.Op5label34.Text = "Delivery Description";

            // With AllowUserToAddRows false the grid shows no blank new-row placeholder, so
            // Rows.Count equals the number of data rows. With AllowUserToDeleteRows false the
            // Delete key removes nothing, so rows change only through code.
            this.dgvCustomCharges.AllowUserToAddRows = false;
            this.dgvCustomCharges.AllowUserToDeleteRows = false;
            // Fill shares the grid's 503-pixel width among its columns, so they stretch together
            // instead of leaving blank space on the right.
            this.dgvCustomCharges.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCustomCharges.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvCustomCharges.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomCharges.Location = new System.Drawing.Point(6, 18);
            // MultiSelect false together with FullRowSelect means a click selects the whole row
            // and at most one row is ever selected, so SelectedRows holds zero or one entry.
            this.dgvCustomCharges.MultiSelect = false;
            this.dgvCustomCharges.Name = "dgvCustomCharges";
            // ReadOnly blocks in-place cell editing, and ShowEditingIcon false hides the pencil
            // glyph the row header would otherwise show on the row being edited.
            this.dgvCustomCharges.ReadOnly = true;
            this.dgvCustomCharges.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomCharges.ShowEditingIcon = false;
            this.dgvCustomCharges.Size = new System.Drawing.Size(503, 202);
            this.dgvCustomCharges.TabIndex = 1;

            // The By Area page holds a single group box. UseVisualStyleBackColor lets the page
            // paint with the current visual style's tab background instead of a flat color.
            this.tabPage5.Controls.Add(this.Op5groupBox5);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(599, 461);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "By Area";
            this.tabPage5.UseVisualStyleBackColor = true;

            // The area group collects the grid, the entry box, Add, Delete and the minimum-order
            // row, and it is the page's only direct child.
            this.Op5groupBox5.Controls.Add(this.chkCheckMinOrderFirstArea);
            this.Op5groupBox5.Controls.Add(this.Op5label28);
            this.Op5groupBox5.Controls.Add(this.btnAddArea);
            this.Op5groupBox5.Controls.Add(this.btnDeleteArea);
            this.Op5groupBox5.Controls.Add(this.Op5grpBox4groupBox2);
            this.Op5groupBox5.Controls.Add(this.dgvArea);
            this.Op5groupBox5.Location = new System.Drawing.Point(6, 12);
            this.Op5groupBox5.Name = "Op5groupBox5";
            this.Op5groupBox5.Size = new System.Drawing.Size(549, 407);
            this.Op5groupBox5.TabIndex = 14;
            this.Op5groupBox5.TabStop = false;

            // Like the custom one, the area page's minimum-order checkbox has no text. It is
            // matched to Op5label28 by row (tops 376 and 374).
            this.chkCheckMinOrderFirstArea.AutoSize = true;
            this.chkCheckMinOrderFirstArea.Location = new System.Drawing.Point(430, 376);
            this.chkCheckMinOrderFirstArea.Name = "chkCheckMinOrderFirstArea";
            this.chkCheckMinOrderFirstArea.Size = new System.Drawing.Size(15, 14);
            this.chkCheckMinOrderFirstArea.TabIndex = 10;
            this.chkCheckMinOrderFirstArea.UseVisualStyleBackColor = true;

            this.Op5label28.AutoSize = true;
            this.Op5label28.Location = new System.Drawing.Point(6, 374);
            this.Op5label28.Name = "Op5label28";
            this.Op5label28.Size = new System.Drawing.Size(402, 16);
            this.Op5label28.TabIndex = 7;
            this.Op5label28.Text = "For the above methods always charge up to the minimum order first";

            // Add on the area page calls Op5button4_Click and Delete calls Op5button3_Click. The
            // handler names don't follow the button names, so the handlers have to be looked up by
            // their own names.
            this.btnAddArea.Location = new System.Drawing.Point(430, 328);
            this.btnAddArea.Name = "btnAddArea";
            this.btnAddArea.Size = new System.Drawing.Size(75, 32);
            this.btnAddArea.TabIndex = 4;
            this.btnAddArea.Text = "Add";
            this.btnAddArea.UseVisualStyleBackColor = true;
            this.btnAddArea.Click += new System.EventHandler(this.Op5button4_Click);

            this.btnDeleteArea.Location = new System.Drawing.Point(430, 286);
            this.btnDeleteArea.Name = "btnDeleteArea";
            this.btnDeleteArea.Size = new System.Drawing.Size(75, 32);
            this.btnDeleteArea.TabIndex = 3;
            this.btnDeleteArea.Text = "Delete";
            this.btnDeleteArea.UseVisualStyleBackColor = true;
            this.btnDeleteArea.Click += new System.EventHandler(this.Op5button3_Click);

            // The entry box pairs the area dropdown (top 26) with the charge field (top 68) and
            // its K button (top 63). Unlike the other entry groups, it has no free-text field.
            this.Op5grpBox4groupBox2.Controls.Add(this.cmbDeliveryArea);
            this.Op5grpBox4groupBox2.Controls.Add(this.Op5kgbutton5);
            this.Op5grpBox4groupBox2.Controls.Add(this.Op5numericUpDown12);
            this.Op5grpBox4groupBox2.Controls.Add(this.Op5label27);
            this.Op5grpBox4groupBox2.Controls.Add(this.Op5label26);
            this.Op5grpBox4groupBox2.Location = new System.Drawing.Point(9, 264);
            this.Op5grpBox4groupBox2.Name = "Op5grpBox4groupBox2";
            this.Op5grpBox4groupBox2.Size = new System.Drawing.Size(389, 107);
            this.Op5grpBox4groupBox2.TabIndex = 2;
            this.Op5grpBox4groupBox2.TabStop = false;
            this.Op5grpBox4groupBox2.Text = "Add New Delivery Charge";

            // DropDownList lets the user pick only listed items, never type new text.
            // SelectedIndex stays -1 until something is chosen, so code reading the choice has to
            // allow for that value.
            this.cmbDeliveryArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryArea.FormattingEnabled = true;
            // AddRange keeps array order, so the index maps to the item text: picking "By Area"
            // gives SelectedIndex 3, and "Custom Charge" gives 5. The list matches
            // cmbDeliveryChargeType item for item.
            this.cmbDeliveryArea.Items.AddRange(new object[] {
            "Free Delivery",
            "Specific Amount",
            "By Mileage",
            "By Area",
            "By Post Code Area",
            "Custom Charge"});
            this.cmbDeliveryArea.Location = new System.Drawing.Point(158, 26);
            this.cmbDeliveryArea.Name = "cmbDeliveryArea";
            this.cmbDeliveryArea.Size = new System.Drawing.Size(213, 24);
            this.cmbDeliveryArea.TabIndex = 11;

            // The K button for the area charge sits to the right of the field: the field spans x
            // 158 to 243 and the button starts at 249.
            this.Op5kgbutton5.Location = new System.Drawing.Point(249, 63);
            this.Op5kgbutton5.Name = "Op5kgbutton5";
            this.Op5kgbutton5.Size = new System.Drawing.Size(34, 33);
            this.Op5kgbutton5.TabIndex = 6;
            this.Op5kgbutton5.Text = "K";
            this.Op5kgbutton5.UseVisualStyleBackColor = true;
            this.Op5kgbutton5.Click += new System.EventHandler(this.Op5kgbutton5_Click);

            // Uses the same money format and the same default 0 to 100 range as the custom charge
            // field.
            this.Op5numericUpDown12.DecimalPlaces = 2;
            this.Op5numericUpDown12.Location = new System.Drawing.Point(158, 68);
            this.Op5numericUpDown12.Name = "Op5numericUpDown12";
            this.Op5numericUpDown12.Size = new System.Drawing.Size(85, 22);
            this.Op5numericUpDown12.TabIndex = 3;

            this.Op5label27.AutoSize = true;
            this.Op5label27.Location = new System.Drawing.Point(18, 70);
            this.Op5label27.Name = "Op5label27";
            this.Op5label27.Size = new System.Drawing.Size(104, 16);
            this.Op5label27.TabIndex = 1;
            this.Op5label27.Text = "Delivery Charge";

            this.Op5label26.AutoSize = true;
            this.Op5label26.Location = new System.Drawing.Point(18, 29);
            this.Op5label26.Name = "Op5label26";
            this.Op5label26.Size = new System.Drawing.Size(89, 16);
            this.Op5label26.TabIndex = 0;
            this.Op5label26.Text = "Delivery Area";

            // Configured like dgvCustomCharges, with single whole-row selection and no in-place
            // editing. It is taller (240 against 202) because the area entry box sits lower, at y
            // 264.
            this.dgvArea.AllowUserToAddRows = false;
            this.dgvArea.AllowUserToDeleteRows = false;
            this.dgvArea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvArea.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArea.Location = new System.Drawing.Point(10, 18);
            this.dgvArea.MultiSelect = false;
            this.dgvArea.Name = "dgvArea";
            this.dgvArea.ReadOnly = true;
            this.dgvArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArea.ShowEditingIcon = false;
            this.dgvArea.Size = new System.Drawing.Size(495, 240);
            this.dgvArea.TabIndex = 1;

            // The By Mileage page holds one group box that covers most of its 599 by 461 area.
            this.tabPage6.Controls.Add(this.Op5groupBox4);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(599, 461);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "By Mileage";
            this.tabPage6.UseVisualStyleBackColor = true;

            // The mileage group holds thirteen controls, and six of them start hidden: the four
            // parts of the percentage row and the two parts of the rounding row.
            this.Op5groupBox4.Controls.Add(this.Opkgbutton8);
            this.Op5groupBox4.Controls.Add(this.Op5label25);
            this.Op5groupBox4.Controls.Add(this.chkCheckMinOrderFirstMilage);
            this.Op5groupBox4.Controls.Add(this.Op5numericUpDown11);
            this.Op5groupBox4.Controls.Add(this.Op5comboBox2);
            this.Op5groupBox4.Controls.Add(this.Op5label24);
            this.Op5groupBox4.Controls.Add(this.Op5label23);
            this.Op5groupBox4.Controls.Add(this.Op5label22);
            this.Op5groupBox4.Controls.Add(this.Op5button2);
            this.Op5groupBox4.Controls.Add(this.Op5button1);
            this.Op5groupBox4.Controls.Add(this.Op5grpBox4groupBox1);
            this.Op5groupBox4.Controls.Add(this.dgvByMilage);
            this.Op5groupBox4.Controls.Add(this.Op5label19);
            this.Op5groupBox4.Location = new System.Drawing.Point(7, 4);
            this.Op5groupBox4.Name = "Op5groupBox4";
            this.Op5groupBox4.Size = new System.Drawing.Size(589, 415);
            this.Op5groupBox4.TabIndex = 13;
            this.Op5groupBox4.TabStop = false;

            // Opkgbutton8, Op5numericUpDown11, Op5label25 and Op5label22 form one row between tops
            // 291 and 304: label text, number, K button, then the % sign. All four start hidden,
            // so showing the row means setting Visible on each of them.
            this.Opkgbutton8.Location = new System.Drawing.Point(418, 298);
            this.Opkgbutton8.Name = "Opkgbutton8";
            this.Opkgbutton8.Size = new System.Drawing.Size(33, 26);
            this.Opkgbutton8.TabIndex = 18;
            this.Opkgbutton8.Text = "K";
            this.Opkgbutton8.UseVisualStyleBackColor = true;
            this.Opkgbutton8.Visible = false;
            this.Opkgbutton8.Click += new System.EventHandler(this.Opkgbutton8_Click);

            this.Op5label25.AutoSize = true;
            // The % sign is bold 9-point Microsoft Sans Serif, and the last Font argument is the
            // GDI character set, passed as a byte.
            this.Op5label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Op5label25.Location = new System.Drawing.Point(457, 304);
            this.Op5label25.Name = "Op5label25";
            this.Op5label25.Size = new System.Drawing.Size(19, 15);
            this.Op5label25.TabIndex = 11;
            this.Op5label25.Text = "%";
            this.Op5label25.Visible = false;

            // The mileage minimum-order checkbox matches Op5label24 by row (tops 383 and 379).
            // Unlike the percentage and rounding rows, it starts visible.
            this.chkCheckMinOrderFirstMilage.AutoSize = true;
            this.chkCheckMinOrderFirstMilage.Location = new System.Drawing.Point(469, 383);
            this.chkCheckMinOrderFirstMilage.Name = "chkCheckMinOrderFirstMilage";
            this.chkCheckMinOrderFirstMilage.Size = new System.Drawing.Size(15, 14);
            this.chkCheckMinOrderFirstMilage.TabIndex = 10;
            this.chkCheckMinOrderFirstMilage.UseVisualStyleBackColor = true;

            // No DecimalPlaces is set, so the percentage is a whole number within the default
            // bounds of 0 and 100. The figure of 22 that the label mentions fits in that range.
            this.Op5numericUpDown11.Location = new System.Drawing.Point(337, 300);
            this.Op5numericUpDown11.Name = "Op5numericUpDown11";
            this.Op5numericUpDown11.Size = new System.Drawing.Size(75, 22);
            this.Op5numericUpDown11.TabIndex = 9;
            this.Op5numericUpDown11.Visible = false;

            // Three rounding choices in fixed order: SelectedIndex 0, 1 and 2 are No Rounding,
            // Round Up and Round Down. As with the area list, DropDownList keeps the index at -1
            // until a pick. The box starts hidden together with Op5label23 on the same row (tops
            // 340 and 343).
            this.Op5comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Op5comboBox2.FormattingEnabled = true;
            this.Op5comboBox2.Items.AddRange(new object[] {
            "No Rounding",
            "Round Up",
            "Round Down"});
            this.Op5comboBox2.Location = new System.Drawing.Point(289, 340);
            this.Op5comboBox2.Name = "Op5comboBox2";
            this.Op5comboBox2.Size = new System.Drawing.Size(195, 24);
            this.Op5comboBox2.TabIndex = 8;
            this.Op5comboBox2.Visible = false;

            this.Op5label24.AutoSize = true;
            this.Op5label24.Location = new System.Drawing.Point(11, 379);
            this.Op5label24.Name = "Op5label24";
            this.Op5label24.Size = new System.Drawing.Size(402, 16);
            this.Op5label24.TabIndex = 7;
            this.Op5label24.Text = "For the above methods always charge up to the minimum order first";

            this.Op5label23.AutoSize = true;
            this.Op5label23.Location = new System.Drawing.Point(11, 343);
            this.Op5label23.Name = "Op5label23";
            this.Op5label23.Size = new System.Drawing.Size(114, 16);
            this.Op5label23.TabIndex = 6;
            this.Op5label23.Text = "Rounding Options";
            this.Op5label23.Visible = false;

            this.Op5label22.AutoSize = true;
            this.Op5label22.Location = new System.Drawing.Point(11, 291);
            // MaximumSize caps an AutoSize label's width at 350, while a height of 0 leaves the
            // height unbounded, so long text wraps. This sentence takes two 16-pixel lines, which
            // gives the 332 by 32 size.
            this.Op5label22.MaximumSize = new System.Drawing.Size(350, 0);
            this.Op5label22.Name = "Op5label22";
            this.Op5label22.Size = new System.Drawing.Size(332, 32);
            this.Op5label22.TabIndex = 5;
            // The two literals joined by + form one compile-time string; the split only keeps the
            // source line short.
            this.Op5label22.Text = "Percentage value to be added to get the road mileage (22% is the recommanded amou" +
    "nt)";
            this.Op5label22.Visible = false;

            // Add and Delete for the mileage grid sit at x 409, right of the entry box, which ends
            // at x 395 (8 + 387). Op5button2_Click handles Add and Op5button1_Click handles
            // Delete.
            this.Op5button2.Location = new System.Drawing.Point(409, 249);
            this.Op5button2.Name = "Op5button2";
            this.Op5button2.Size = new System.Drawing.Size(75, 27);
            this.Op5button2.TabIndex = 4;
            this.Op5button2.Text = "Add";
            this.Op5button2.UseVisualStyleBackColor = true;
            this.Op5button2.Click += new System.EventHandler(this.Op5button2_Click);

            this.Op5button1.Location = new System.Drawing.Point(409, 214);
            this.Op5button1.Name = "Op5button1";
            this.Op5button1.Size = new System.Drawing.Size(75, 28);
            this.Op5button1.TabIndex = 3;
            this.Op5button1.Text = "Delete";
            this.Op5button1.UseVisualStyleBackColor = true;
            this.Op5button1.Click += new System.EventHandler(this.Op5button1_Click);

            // The mileage entry box takes a distance (top 23) and a charge (top 61), each followed
            // by its own K button at x 308.
            this.Op5grpBox4groupBox1.Controls.Add(this.Opkgbutton7);
            this.Op5grpBox4groupBox1.Controls.Add(this.Opkgbutton6);
            this.Op5grpBox4groupBox1.Controls.Add(this.Op5numericUpDown10);
            this.Op5grpBox4groupBox1.Controls.Add(this.Op5numericUpDown9);
            this.Op5grpBox4groupBox1.Controls.Add(this.Op5label21);
            this.Op5grpBox4groupBox1.Controls.Add(this.Op5label20);
            this.Op5grpBox4groupBox1.Location = new System.Drawing.Point(8, 191);
            this.Op5grpBox4groupBox1.Name = "Op5grpBox4groupBox1";
            this.Op5grpBox4groupBox1.Size = new System.Drawing.Size(387, 92);
            this.Op5grpBox4groupBox1.TabIndex = 2;
            this.Op5grpBox4groupBox1.TabStop = false;
            this.Op5grpBox4groupBox1.Text = "Add New Delivery Charge";

            this.Opkgbutton7.Location = new System.Drawing.Point(308, 56);
            this.Opkgbutton7.Name = "Opkgbutton7";
            this.Opkgbutton7.Size = new System.Drawing.Size(28, 27);
            this.Opkgbutton7.TabIndex = 17;
            this.Opkgbutton7.Text = "K";
            this.Opkgbutton7.UseVisualStyleBackColor = true;
            this.Opkgbutton7.Click += new System.EventHandler(this.Opkgbutton7_Click);

            this.Opkgbutton6.Location = new System.Drawing.Point(308, 20);
            this.Opkgbutton6.Name = "Opkgbutton6";
            this.Opkgbutton6.Size = new System.Drawing.Size(28, 28);
            this.Opkgbutton6.TabIndex = 16;
            this.Opkgbutton6.Text = "K";
            this.Opkgbutton6.UseVisualStyleBackColor = true;
            this.Opkgbutton6.Click += new System.EventHandler(this.Opkgbutton6_Click);

            // The charge uses two decimals like the other charge fields. The distance field below
            // has none, so distances are whole miles from 0 up to the default 100.
            this.Op5numericUpDown10.DecimalPlaces = 2;
            this.Op5numericUpDown10.Location = new System.Drawing.Point(234, 61);
            this.Op5numericUpDown10.Name = "Op5numericUpDown10";
            this.Op5numericUpDown10.Size = new System.Drawing.Size(56, 22);
            this.Op5numericUpDown10.TabIndex = 3;

            this.Op5numericUpDown9.Location = new System.Drawing.Point(234, 23);
            this.Op5numericUpDown9.Name = "Op5numericUpDown9";
            this.Op5numericUpDown9.Size = new System.Drawing.Size(56, 22);
            this.Op5numericUpDown9.TabIndex = 2;

            this.Op5label21.AutoSize = true;
            this.Op5label21.Location = new System.Drawing.Point(43, 61);
            this.Op5label21.Name = "Op5label21";
            this.Op5label21.Size = new System.Drawing.Size(104, 16);
            this.Op5label21.TabIndex = 1;
            this.Op5label21.Text = "Delivery Charge";

            this.Op5label20.AutoSize = true;
            this.Op5label20.Location = new System.Drawing.Point(43, 25);
            this.Op5label20.Name = "Op5label20";
            this.Op5label20.Size = new System.Drawing.Size(156, 16);
            this.Op5label20.TabIndex = 0;
            this.Op5label20.Text = "Delivery Distance (Miles)";

            // The mileage grid is the shortest of the three (150 high), starting at y 35 under the
            // heading Op5label19. It follows the same read-only, single-row rules as the other two
            // grids.
            this.dgvByMilage.AllowUserToAddRows = false;
            this.dgvByMilage.AllowUserToDeleteRows = false;
            this.dgvByMilage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvByMilage.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvByMilage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvByMilage.Location = new System.Drawing.Point(6, 35);
            this.dgvByMilage.MultiSelect = false;
            this.dgvByMilage.Name = "dgvByMilage";
            this.dgvByMilage.ReadOnly = true;
            this.dgvByMilage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvByMilage.ShowEditingIcon = false;
            this.dgvByMilage.Size = new System.Drawing.Size(478, 150);
            this.dgvByMilage.TabIndex = 1;

            this.Op5label19.AutoSize = true;
            this.Op5label19.Location = new System.Drawing.Point(11, 13);
            this.Op5label19.Name = "Op5label19";
            this.Op5label19.Size = new System.Drawing.Size(414, 16);
            this.Op5label19.TabIndex = 0;
            this.Op5label19.Text = "Use the below delivery charges for orders outside my delivery radius";

            // Op5label12
            this.Op5label12.AutoSize = true;
            // Label and dropdown share one row: the label has top 51 and the dropdown top 48. The
            // label ends near x 168, before the dropdown starts at x 184.
            this.Op5label12.Location = new System.Drawing.Point(20, 51);
            this.Op5label12.Name = "Op5label12";
            this.Op5label12.Size = new System.Drawing.Size(148, 18);
            this.Op5label12.TabIndex = 11;
            this.Op5label12.Text = "Delivery Charge Type";
            // cmbDeliveryChargeType
            this.cmbDeliveryChargeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The charge-type list has the same six items in the same order as cmbDeliveryArea, so
            // a SelectedIndex means the same option in both; for example, 2 is "By Mileage" in
            // each. DropDownList keeps the index at -1 until a choice is made.
            this.cmbDeliveryChargeType.FormattingEnabled = true;
            this.cmbDeliveryChargeType.Items.AddRange(new object[] {
            "Free Delivery",
            "Specific Amount",
            "By Mileage",
            "By Area",
            "By Post Code Area",
            "Custom Charge"});
            this.cmbDeliveryChargeType.Location = new System.Drawing.Point(184, 48);
            this.cmbDeliveryChargeType.Name = "cmbDeliveryChargeType";
            this.cmbDeliveryChargeType.Size = new System.Drawing.Size(265, 26);
            this.cmbDeliveryChargeType.TabIndex = 10;
            // Both handlers also run when code assigns SelectedIndex, not only when the user
            // picks, so any code that sets the type re-enters them.
            this.cmbDeliveryChargeType.SelectedIndexChanged += new System.EventHandler(this.Op5comboBox1_SelectedIndexChanged);
            this.cmbDeliveryChargeType.SelectedValueChanged += new System.EventHandler(this.Op5comboBox1_SelectedValueChanged);
            // Op5groupBox1
            this.Op5groupBox1.Controls.Add(this.chkAskfordeliverycharges);
            // Op5groupBox1 gathers the general delivery settings: radius, minimum order value, the
            // prompt checkbox, the two messages and the driver-change rounding. Each value field
            // has a K button on its right.
            this.Op5groupBox1.Controls.Add(this.Op5kbutton7);
            this.Op5groupBox1.Controls.Add(this.Op5kbutton6);
            this.Op5groupBox1.Controls.Add(this.Op5kbutton5);
            this.Op5groupBox1.Controls.Add(this.Op5kbutton4);
            this.Op5groupBox1.Controls.Add(this.Op5kbutton3);
            this.Op5groupBox1.Controls.Add(this.Op5numericUpDown2);
            this.Op5groupBox1.Controls.Add(this.Op5numericUpDown1);
            this.Op5groupBox1.Controls.Add(this.Op5numericUpDown3);
            this.Op5groupBox1.Controls.Add(this.Op5textBox2);
            this.Op5groupBox1.Controls.Add(this.Op5textBox1);
            this.Op5groupBox1.Controls.Add(this.Op5label5);
            this.Op5groupBox1.Controls.Add(this.Op5label4);
            this.Op5groupBox1.Controls.Add(this.Op5label3);
            this.Op5groupBox1.Controls.Add(this.Op5label2);
            this.Op5groupBox1.Controls.Add(this.Op5label1);
            // Font on the group is an ambient property, so children with no Font of their own
            // inherit this 9.75-point regular face. That is why Op5label4 and Op5label3, which set
            // the same font explicitly, look no different from their siblings.
            this.Op5groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Op5groupBox1.Location = new System.Drawing.Point(616, 114);
            this.Op5groupBox1.Name = "Op5groupBox1";
            this.Op5groupBox1.Size = new System.Drawing.Size(350, 461);
            this.Op5groupBox1.TabIndex = 7;
            this.Op5groupBox1.TabStop = false;
            this.Op5groupBox1.Text = "Delivery Charges";
            // chkAskfordeliverycharges
            this.chkAskfordeliverycharges.AutoSize = true;
            // Unlike the other checkboxes here, this one carries its own Text, so AutoSize widens
            // it to 190 to fit the caption and no separate label is needed.
            this.chkAskfordeliverycharges.Location = new System.Drawing.Point(14, 116);
            this.chkAskfordeliverycharges.Name = "chkAskfordeliverycharges";
            this.chkAskfordeliverycharges.Size = new System.Drawing.Size(190, 20);
            this.chkAskfordeliverycharges.TabIndex = 30;
            this.chkAskfordeliverycharges.Text = "Prompt for delivery charges";
            this.chkAskfordeliverycharges.UseVisualStyleBackColor = true;
            // Op5kbutton7
            this.Op5kbutton7.Location = new System.Drawing.Point(294, 288);
            // The K buttons sit at x 289 to 294 and pair with fields by row. Op5kbutton4 (top 32)
            // goes with the radius field (36), Op5kbutton5 (73) with the minimum order value (76),
            // and Op5kbutton3 (178) with Op5textBox1 (181). Op5kbutton6 (240) goes with
            // Op5textBox2 (244), and this one (288) with Op5numericUpDown3 (293).
            this.Op5kbutton7.Name = "Op5kbutton7";
            this.Op5kbutton7.Size = new System.Drawing.Size(33, 30);
            this.Op5kbutton7.TabIndex = 15;
            this.Op5kbutton7.Text = "K";
            this.Op5kbutton7.UseVisualStyleBackColor = true;
            this.Op5kbutton7.Click += new System.EventHandler(this.Op5kbutton7_Click);
            // Op5kbutton6
            this.Op5kbutton6.Location = new System.Drawing.Point(294, 240);
            // Clicking calls Op5kbutton6_Click; its row is the free-delivery message box.
            this.Op5kbutton6.Name = "Op5kbutton6";
            this.Op5kbutton6.Size = new System.Drawing.Size(33, 30);
            this.Op5kbutton6.TabIndex = 14;
            this.Op5kbutton6.Text = "K";
            this.Op5kbutton6.UseVisualStyleBackColor = true;
            this.Op5kbutton6.Click += new System.EventHandler(this.Op5kbutton6_Click);
            // Op5kbutton5
            this.Op5kbutton5.Location = new System.Drawing.Point(289, 73);
            // Clicking calls Op5kbutton5_Click; its row is the minimum order value.
            this.Op5kbutton5.Name = "Op5kbutton5";
            this.Op5kbutton5.Size = new System.Drawing.Size(33, 30);
            this.Op5kbutton5.TabIndex = 13;
            this.Op5kbutton5.Text = "K";
            this.Op5kbutton5.UseVisualStyleBackColor = true;
            this.Op5kbutton5.Click += new System.EventHandler(this.Op5kbutton5_Click);
            // Op5kbutton4
            this.Op5kbutton4.Location = new System.Drawing.Point(289, 32);
            // Clicking calls Op5kbutton4_Click; its row is the delivery radius.
            this.Op5kbutton4.Name = "Op5kbutton4";
            this.Op5kbutton4.Size = new System.Drawing.Size(33, 30);
            this.Op5kbutton4.TabIndex = 12;
            this.Op5kbutton4.Text = "K";
            this.Op5kbutton4.UseVisualStyleBackColor = true;
            this.Op5kbutton4.Click += new System.EventHandler(this.Op5kbutton4_Click);
            // Op5kbutton3
            this.Op5kbutton3.Location = new System.Drawing.Point(291, 178);
            // Clicking calls Op5kbutton3_Click; its row is the minimum order charge message.
            this.Op5kbutton3.Name = "Op5kbutton3";
            this.Op5kbutton3.Size = new System.Drawing.Size(33, 30);
            this.Op5kbutton3.TabIndex = 6;
            this.Op5kbutton3.Text = "K";
            this.Op5kbutton3.UseVisualStyleBackColor = true;
            this.Op5kbutton3.Click += new System.EventHandler(this.Op5kbutton3_Click);
            // Op5numericUpDown2
            this.Op5numericUpDown2.DecimalPlaces = 2;
            // Minimum Order Value in pounds with two decimals. Under the default Maximum of 100,
            // nothing above 100.00 can be entered.
            this.Op5numericUpDown2.Location = new System.Drawing.Point(208, 76);
            this.Op5numericUpDown2.Name = "Op5numericUpDown2";
            this.Op5numericUpDown2.Size = new System.Drawing.Size(66, 22);
            this.Op5numericUpDown2.TabIndex = 11;
            // Op5numericUpDown1
            this.Op5numericUpDown1.DecimalPlaces = 2;
            // Delivery radius with two decimals, so part miles such as 2.50 are allowed, within
            // the default 0 to 100 range.
            this.Op5numericUpDown1.Location = new System.Drawing.Point(208, 36);
            this.Op5numericUpDown1.Name = "Op5numericUpDown1";
            this.Op5numericUpDown1.Size = new System.Drawing.Size(69, 22);
            this.Op5numericUpDown1.TabIndex = 10;
            // Op5numericUpDown3
            this.Op5numericUpDown3.Location = new System.Drawing.Point(190, 293);
            // Without DecimalPlaces, the driver-change rounding step is a whole number from 0 to
            // 100 that moves by 1.
            this.Op5numericUpDown3.Name = "Op5numericUpDown3";
            this.Op5numericUpDown3.Size = new System.Drawing.Size(95, 22);
            this.Op5numericUpDown3.TabIndex = 7;
            // Op5textBox2
            this.Op5textBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // Both message boxes share this tint, built from red, green and blue components with
            // full opacity.
            this.Op5textBox2.Location = new System.Drawing.Point(17, 244);
            // MaxLength 30 limits what the user types or pastes into the free-delivery message;
            // text assigned in code is not cut to this length.
            this.Op5textBox2.MaxLength = 30;
            this.Op5textBox2.Name = "Op5textBox2";
            this.Op5textBox2.Size = new System.Drawing.Size(268, 22);
            this.Op5textBox2.TabIndex = 6;
            // Op5textBox1
            this.Op5textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Op5textBox1.Location = new System.Drawing.Point(14, 181);
            // The minimum order message allows 50 typed characters, 20 more than the free-delivery
            // message.
            this.Op5textBox1.MaxLength = 50;
            this.Op5textBox1.Name = "Op5textBox1";
            this.Op5textBox1.Size = new System.Drawing.Size(268, 22);
            this.Op5textBox1.TabIndex = 5;
            // Op5label5
            this.Op5label5.AutoSize = true;
            // Capped at 150 pixels wide, the label wraps to two lines (139 by 32), which leaves
            // room for the number field at x 190.
            this.Op5label5.Location = new System.Drawing.Point(17, 288);
            this.Op5label5.MaximumSize = new System.Drawing.Size(150, 0);
            this.Op5label5.Name = "Op5label5";
            this.Op5label5.Size = new System.Drawing.Size(139, 32);
            this.Op5label5.TabIndex = 4;
            this.Op5label5.Text = "Driver Change Round Up to The Nearest";
            // Op5label4
            this.Op5label4.AutoSize = true;
            this.Op5label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Op5label4.Location = new System.Drawing.Point(17, 223);
            this.Op5label4.Name = "Op5label4";
            this.Op5label4.Size = new System.Drawing.Size(247, 16);
            this.Op5label4.TabIndex = 3;
            this.Op5label4.Text = "Print Free Delivery Message On Receipt";
            // Op5label3
            this.Op5label3.AutoSize = true;
            this.Op5label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Op5label3.Location = new System.Drawing.Point(13, 155);
            this.Op5label3.Name = "Op5label3";
            this.Op5label3.Size = new System.Drawing.Size(204, 16);
            this.Op5label3.TabIndex = 2;
            this.Op5label3.Text = "Minimum Order Charge Message";
            // Op5label2
            this.Op5label2.AutoSize = true;
            this.Op5label2.Location = new System.Drawing.Point(14, 78);
            this.Op5label2.Name = "Op5label2";
            this.Op5label2.Size = new System.Drawing.Size(153, 16);
            this.Op5label2.TabIndex = 1;
            this.Op5label2.Text = "Minimum Order Value (£)";
            // Op5label1
            this.Op5label1.AutoSize = true;
            this.Op5label1.Location = new System.Drawing.Point(14, 38);
            this.Op5label1.Name = "Op5label1";
            this.Op5label1.Size = new System.Drawing.Size(146, 16);
            this.Op5label1.TabIndex = 0;
            this.Op5label1.Text = "Delivery Radius (miles)";

            // Op5buttonheader
            this.Op5buttonheader.AutoSize = true;
            // A disabled button serves as the page heading. With Enabled false it can't be clicked
            // or focused, TabStop false keeps it out of the Tab sequence, and its text is drawn in
            // the disabled style.
            this.Op5buttonheader.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Op5buttonheader.Enabled = false;
            this.Op5buttonheader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Op5buttonheader.Location = new System.Drawing.Point(0, 0);
            this.Op5buttonheader.Name = "Op5buttonheader";
            // AutoSize on a Button grows but doesn't shrink by default, so the 974 by 34 size acts
            // as a minimum and the text can only make the button larger.
            this.Op5buttonheader.Size = new System.Drawing.Size(974, 34);
            this.Op5buttonheader.TabIndex = 6;
            this.Op5buttonheader.TabStop = false;
            this.Op5buttonheader.Text = "Delivery Charges Settings";
            this.Op5buttonheader.UseVisualStyleBackColor = false;
            // Option4tab
            this.Option4tab.BackColor = System.Drawing.Color.WhiteSmoke;
            // The Option 3 page has a single child, paneloption4, which holds every group below.
            this.Option4tab.Controls.Add(this.paneloption4);
            this.Option4tab.Location = new System.Drawing.Point(4, 27);
            this.Option4tab.Name = "Option4tab";
            this.Option4tab.Size = new System.Drawing.Size(985, 651);
            this.Option4tab.TabIndex = 3;
            // The spaces around the caption widen the tab header. The Name ends in 4 while the
            // caption says 3, so the page is found in code as Option4tab.
            this.Option4tab.Text = "    Option 3    ";
            // paneloption4
            this.paneloption4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // Transaction type runs along the bottom, the work-shift group and OP4groupBox1 stack
            // on the right, and other options fill the left. Op4buttonheader is the fifth child.
            this.paneloption4.Controls.Add(this.Op4groupBoxTransaction);
            this.paneloption4.Controls.Add(this.Op4groupBoxWorkShift);
            this.paneloption4.Controls.Add(this.OP4groupBox1);
            this.paneloption4.Controls.Add(this.Op4groupBoxOtheroptions);
            this.paneloption4.Controls.Add(this.Op4buttonheader);
            this.paneloption4.Location = new System.Drawing.Point(4, 6);
            this.paneloption4.Name = "paneloption4";
            this.paneloption4.Size = new System.Drawing.Size(968, 579);
            this.paneloption4.TabIndex = 5;
            // Op4groupBoxTransaction
            this.Op4groupBoxTransaction.Controls.Add(this.Op4buttonTransTypeMsg);
            this.Op4groupBoxTransaction.Controls.Add(this.Op4buttonTransType);
            this.Op4groupBoxTransaction.Controls.Add(this.Op4textBox4);
            this.Op4groupBoxTransaction.Controls.Add(this.Op4textBox3);
            this.Op4groupBoxTransaction.Controls.Add(this.Op4label16);
            this.Op4groupBoxTransaction.Controls.Add(this.Op4label15);
            // The transaction group starts at y 494 and is 78 high, so it ends at 572, inside the
            // panel's 579-pixel height.
            this.Op4groupBoxTransaction.Location = new System.Drawing.Point(12, 494);
            this.Op4groupBoxTransaction.Name = "Op4groupBoxTransaction";
            this.Op4groupBoxTransaction.Size = new System.Drawing.Size(953, 78);
            this.Op4groupBoxTransaction.TabIndex = 5;
            this.Op4groupBoxTransaction.TabStop = false;
            this.Op4groupBoxTransaction.Text = "Transaction Type ";
            // Op4buttonTransTypeMsg
            this.Op4buttonTransTypeMsg.Location = new System.Drawing.Point(741, 45);
            // The two K buttons pair with the two text boxes by row: Op4buttonTransType (top 12)
            // with Op4textBox3 (15), and Op4buttonTransTypeMsg (top 45) with Op4textBox4 (47).
            this.Op4buttonTransTypeMsg.Name = "Op4buttonTransTypeMsg";
            this.Op4buttonTransTypeMsg.Size = new System.Drawing.Size(36, 23);
            this.Op4buttonTransTypeMsg.TabIndex = 26;
            this.Op4buttonTransTypeMsg.Text = "K";
            this.Op4buttonTransTypeMsg.UseVisualStyleBackColor = true;
            this.Op4buttonTransTypeMsg.Click += new System.EventHandler(this.Op4buttonTransTypeMsg_Click);
            // Op4buttonTransType
            this.Op4buttonTransType.Location = new System.Drawing.Point(741, 12);
            this.Op4buttonTransType.Name = "Op4buttonTransType";
            this.Op4buttonTransType.Size = new System.Drawing.Size(36, 23);
            this.Op4buttonTransType.TabIndex = 25;
            this.Op4buttonTransType.Text = "K";
            this.Op4buttonTransType.UseVisualStyleBackColor = true;
            this.Op4buttonTransType.Click += new System.EventHandler(this.Op4buttonTransType_Click);
            // Op4textBox4
            this.Op4textBox4.Location = new System.Drawing.Point(469, 47);
            // The message box starts further left (x 469) and is wider (270) than the type box (x
            // 552, 187 wide). Both end at x 739, just before the K buttons at 741, and both keep
            // the default MaxLength.
            this.Op4textBox4.Name = "Op4textBox4";
            this.Op4textBox4.Size = new System.Drawing.Size(270, 24);
            this.Op4textBox4.TabIndex = 24;
            // Op4textBox3
            this.Op4textBox3.Location = new System.Drawing.Point(552, 15);
            this.Op4textBox3.Name = "Op4textBox3";
            this.Op4textBox3.Size = new System.Drawing.Size(187, 24);
            this.Op4textBox3.TabIndex = 23;
            // Op4label16
            this.Op4label16.AutoSize = true;
            this.Op4label16.Location = new System.Drawing.Point(10, 49);
            this.Op4label16.Name = "Op4label16";
            this.Op4label16.Size = new System.Drawing.Size(403, 18);
            this.Op4label16.TabIndex = 13;
            this.Op4label16.Text = "Type a message you want to display for this transaction type";
            // Op4label15
            this.Op4label15.AutoSize = true;
            this.Op4label15.Location = new System.Drawing.Point(10, 19);
            this.Op4label15.Name = "Op4label15";
            this.Op4label15.Size = new System.Drawing.Size(517, 18);
            this.Op4label15.TabIndex = 0;
            this.Op4label15.Text = "Specify the Transaction Type if you want to record deliveries from till machine.";
            // Op4groupBoxWorkShift
            this.Op4groupBoxWorkShift.Controls.Add(this.Op4button8);
            this.Op4groupBoxWorkShift.Controls.Add(this.Op4checkBox1);
            this.Op4groupBoxWorkShift.Controls.Add(this.Op4numericUpDown4);
            this.Op4groupBoxWorkShift.Controls.Add(this.Op4label14);
            this.Op4groupBoxWorkShift.Controls.Add(this.Op4label13);
            this.Op4groupBoxWorkShift.Controls.Add(this.Op4label12);
            // The work-shift group sits under OP4groupBox1: that group ends at y 376 (40 + 336),
            // and this one starts at 377.
            this.Op4groupBoxWorkShift.Location = new System.Drawing.Point(498, 377);
            this.Op4groupBoxWorkShift.Name = "Op4groupBoxWorkShift";
            this.Op4groupBoxWorkShift.Size = new System.Drawing.Size(467, 120);
            this.Op4groupBoxWorkShift.TabIndex = 4;
            this.Op4groupBoxWorkShift.TabStop = false;
            this.Op4groupBoxWorkShift.Text = "Work Shifts Settings";
            // Op4button8
            this.Op4button8.Location = new System.Drawing.Point(250, 56);
            // Op4button8 is the K button for the shift-count field and sits just to its right: the
            // field spans x 151 to 227 and the button starts at 250.
            this.Op4button8.Name = "Op4button8";
            this.Op4button8.Size = new System.Drawing.Size(41, 26);
            this.Op4button8.TabIndex = 43;
            this.Op4button8.Text = "K";
            this.Op4button8.UseVisualStyleBackColor = true;
            this.Op4button8.Click += new System.EventHandler(this.Op4button8_Click);
            // Op4checkBox1
            this.Op4checkBox1.AutoSize = true;
            // The till checkbox has no text; it belongs with Op4label14 on the same row (tops 93
            // and 94).
            this.Op4checkBox1.Location = new System.Drawing.Point(212, 93);
            this.Op4checkBox1.Name = "Op4checkBox1";
            this.Op4checkBox1.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox1.TabIndex = 12;
            this.Op4checkBox1.UseVisualStyleBackColor = true;
            // Op4numericUpDown4
            this.Op4numericUpDown4.Location = new System.Drawing.Point(151, 58);
            // The decimal(int[]) constructor takes four ints: the low, middle and high parts of
            // the 96-bit integer, then a flags word holding sign and scale. {3, 0, 0, 0} is
            // therefore exactly 3 with no fraction. Assigning Value above Maximum throws
            // ArgumentOutOfRangeException, so any code setting a shift count must keep it at 3 or
            // below. Minimum stays at the default of 0.
            this.Op4numericUpDown4.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Op4numericUpDown4.Name = "Op4numericUpDown4";
            this.Op4numericUpDown4.Size = new System.Drawing.Size(76, 24);
            this.Op4numericUpDown4.TabIndex = 11;
            // Op4label14
            this.Op4label14.AutoSize = true;
            this.Op4label14.Location = new System.Drawing.Point(10, 94);
            this.Op4label14.Name = "Op4label14";
            this.Op4label14.Size = new System.Drawing.Size(153, 18);
            this.Op4label14.TabIndex = 10;
            this.Op4label14.Text = "Open Till On Shift End";
            // Op4label13
            this.Op4label13.AutoSize = true;
            this.Op4label13.Location = new System.Drawing.Point(10, 60);
            this.Op4label13.Name = "Op4label13";
            this.Op4label13.Size = new System.Drawing.Size(119, 18);
            this.Op4label13.TabIndex = 9;
            this.Op4label13.Text = "Number of Shifts";
            // Op4label12
            this.Op4label12.AutoSize = true;
            this.Op4label12.Location = new System.Drawing.Point(10, 25);
            this.Op4label12.Name = "Op4label12";
            this.Op4label12.Size = new System.Drawing.Size(294, 18);
            this.Op4label12.TabIndex = 8;
            this.Op4label12.Text = "Leave at zero if only one shift (Max 3 Shifts)";
            // OP4groupBox1
            this.OP4groupBox1.Controls.Add(this.label88);
            // OP4groupBox1 has no Text, so it draws without a caption. Its checkboxes all sit at x
            // 420 with no text, and each belongs to the label on its row, not to the one with the
            // matching number. Op4checkBox2 goes with Op4label17, Op4checkBox3 with Op4label18,
            // Op4checkBox4 with Op4label19, Op4checkBox5 with Op4label20, and Op4checkBox11 with
            // Op4label28.
            this.OP4groupBox1.Controls.Add(this.checkBoxAskmore);
            this.OP4groupBox1.Controls.Add(this.label85);
            this.OP4groupBox1.Controls.Add(this.SpecialofferCheckBox);
            this.OP4groupBox1.Controls.Add(this.Op4button7);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox11);
            this.OP4groupBox1.Controls.Add(this.Op4label28);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox10);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox9);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox8);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox7);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox6);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox5);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox4);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox3);
            this.OP4groupBox1.Controls.Add(this.Op4checkBox2);
            this.OP4groupBox1.Controls.Add(this.Op4label27);
            this.OP4groupBox1.Controls.Add(this.Op4label25);
            this.OP4groupBox1.Controls.Add(this.Op4numericUpDown5);
            this.OP4groupBox1.Controls.Add(this.Op4label26);
            this.OP4groupBox1.Controls.Add(this.Op4label22);
            this.OP4groupBox1.Controls.Add(this.Op4label23);
            this.OP4groupBox1.Controls.Add(this.Op4label24);
            this.OP4groupBox1.Controls.Add(this.Op4label20);
            this.OP4groupBox1.Controls.Add(this.Op4label21);
            this.OP4groupBox1.Controls.Add(this.Op4label17);
            this.OP4groupBox1.Controls.Add(this.Op4label18);
            this.OP4groupBox1.Controls.Add(this.Op4label19);
            // At (498, 40) the group starts 6 pixels right of Op4groupBoxOtheroptions, which spans
            // x 9 to 492.
            this.OP4groupBox1.Location = new System.Drawing.Point(498, 40);
            this.OP4groupBox1.Name = "OP4groupBox1";
            this.OP4groupBox1.Size = new System.Drawing.Size(467, 336);
            this.OP4groupBox1.TabIndex = 3;
            this.OP4groupBox1.TabStop = false;
            // label88
            this.label88.AutoSize = true;
            // The last two rows of the group: label88 (top 304) belongs with checkBoxAskmore
            // (308), and label85 (279) with SpecialofferCheckBox (283).
            this.label88.Location = new System.Drawing.Point(6, 304);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(249, 18);
            this.label88.TabIndex = 46;
            this.label88.Text = "Ask customers to spend more menu";
            // checkBoxAskmore
            this.checkBoxAskmore.AutoSize = true;
            this.checkBoxAskmore.Location = new System.Drawing.Point(420, 308);
            this.checkBoxAskmore.Name = "checkBoxAskmore";
            this.checkBoxAskmore.Size = new System.Drawing.Size(15, 14);
            this.checkBoxAskmore.TabIndex = 45;
            this.checkBoxAskmore.UseVisualStyleBackColor = true;
            // label85
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 279);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(192, 18);
            this.label85.TabIndex = 44;
            this.label85.Text = "Print Special Offer at the top";
            // SpecialofferCheckBox
            this.SpecialofferCheckBox.AutoSize = true;
            this.SpecialofferCheckBox.Location = new System.Drawing.Point(420, 283);
            this.SpecialofferCheckBox.Name = "SpecialofferCheckBox";
            this.SpecialofferCheckBox.Size = new System.Drawing.Size(15, 14);
            this.SpecialofferCheckBox.TabIndex = 43;
            this.SpecialofferCheckBox.UseVisualStyleBackColor = true;
            // Op4button7
            this.Op4button7.Location = new System.Drawing.Point(298, 248);
            this.Op4button7.Name = "Op4button7";
            this.Op4button7.Size = new System.Drawing.Size(43, 27);
            this.Op4button7.TabIndex = 27;
            this.Op4button7.Text = "K";
            this.Op4button7.UseVisualStyleBackColor = true;
            this.Op4button7.Click += new System.EventHandler(this.Op4button7_Click);
            // Op4checkBox11
            this.Op4checkBox11.AutoSize = true;
            // At top 112, Op4checkBox11 matches Op4label28 (112). It sits between Op4checkBox5
            // (89) and Op4checkBox6 (138), so its number is out of step with its neighbours.
            this.Op4checkBox11.Location = new System.Drawing.Point(420, 112);
            this.Op4checkBox11.Name = "Op4checkBox11";
            this.Op4checkBox11.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox11.TabIndex = 42;
            this.Op4checkBox11.UseVisualStyleBackColor = true;
            // Op4label28
            this.Op4label28.AutoSize = true;
            this.Op4label28.Location = new System.Drawing.Point(8, 112);
            this.Op4label28.Name = "Op4label28";
            this.Op4label28.Size = new System.Drawing.Size(274, 18);
            this.Op4label28.TabIndex = 41;
            this.Op4label28.Text = "Ask For Customer Name on Takeaways";
            // Op4checkBox10
            this.Op4checkBox10.AutoSize = true;
            // Rows from here down: Op4checkBox6 (138) goes with Op4label21 (135), Op4checkBox7
            // (162) with Op4label22 (159), and Op4checkBox8 (185) with Op4label23 (182).
            // Op4checkBox9 (208) goes with Op4label24 (205), and this one, Op4checkBox10 (233),
            // with Op4label25 (231).
            this.Op4checkBox10.Location = new System.Drawing.Point(420, 233);
            this.Op4checkBox10.Name = "Op4checkBox10";
            this.Op4checkBox10.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox10.TabIndex = 40;
            this.Op4checkBox10.UseVisualStyleBackColor = true;
            // Op4checkBox9
            this.Op4checkBox9.AutoSize = true;
            this.Op4checkBox9.Location = new System.Drawing.Point(420, 208);
            this.Op4checkBox9.Name = "Op4checkBox9";
            this.Op4checkBox9.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox9.TabIndex = 39;
            this.Op4checkBox9.UseVisualStyleBackColor = true;
            // Op4checkBox8
            this.Op4checkBox8.AutoSize = true;
            this.Op4checkBox8.Location = new System.Drawing.Point(420, 185);
            this.Op4checkBox8.Name = "Op4checkBox8";
            this.Op4checkBox8.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox8.TabIndex = 38;
            this.Op4checkBox8.UseVisualStyleBackColor = true;
            // Op4checkBox7
            this.Op4checkBox7.AutoSize = true;
            this.Op4checkBox7.Location = new System.Drawing.Point(420, 162);
            this.Op4checkBox7.Name = "Op4checkBox7";
            this.Op4checkBox7.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox7.TabIndex = 37;
            this.Op4checkBox7.UseVisualStyleBackColor = true;
            // Op4checkBox6
            this.Op4checkBox6.AutoSize = true;
            this.Op4checkBox6.Location = new System.Drawing.Point(420, 138);
            this.Op4checkBox6.Name = "Op4checkBox6";
            this.Op4checkBox6.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox6.TabIndex = 36;
            this.Op4checkBox6.UseVisualStyleBackColor = true;
            // Op4checkBox5
            this.Op4checkBox5.AutoSize = true;
            this.Op4checkBox5.Location = new System.Drawing.Point(420, 89);
            this.Op4checkBox5.Name = "Op4checkBox5";
            this.Op4checkBox5.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox5.TabIndex = 35;
            this.Op4checkBox5.UseVisualStyleBackColor = true;
            // Op4checkBox4
            this.Op4checkBox4.AutoSize = true;
            this.Op4checkBox4.Location = new System.Drawing.Point(420, 65);
            this.Op4checkBox4.Name = "Op4checkBox4";
            this.Op4checkBox4.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox4.TabIndex = 34;
            this.Op4checkBox4.UseVisualStyleBackColor = true;
            // Op4checkBox3
            this.Op4checkBox3.AutoSize = true;
            this.Op4checkBox3.Location = new System.Drawing.Point(420, 43);
            this.Op4checkBox3.Name = "Op4checkBox3";
            this.Op4checkBox3.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox3.TabIndex = 33;
            this.Op4checkBox3.UseVisualStyleBackColor = true;
            // Op4checkBox2
            this.Op4checkBox2.AutoSize = true;
            this.Op4checkBox2.Location = new System.Drawing.Point(420, 21);
            this.Op4checkBox2.Name = "Op4checkBox2";
            this.Op4checkBox2.Size = new System.Drawing.Size(15, 14);
            this.Op4checkBox2.TabIndex = 13;
            this.Op4checkBox2.UseVisualStyleBackColor = true;
            // Op4label27
            this.Op4label27.AutoSize = true;
            this.Op4label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Bold % sign after the discount field: the field spans x 233 to 291, its K button
            // Op4button7 runs from 298 to 341, and the % sits at 347.
            this.Op4label27.Location = new System.Drawing.Point(347, 256);
            this.Op4label27.Name = "Op4label27";
            this.Op4label27.Size = new System.Drawing.Size(20, 16);
            this.Op4label27.TabIndex = 24;
            this.Op4label27.Text = "%";
            // Op4label25
            this.Op4label25.AutoSize = true;
            this.Op4label25.Location = new System.Drawing.Point(6, 231);
            this.Op4label25.Name = "Op4label25";
            this.Op4label25.Size = new System.Drawing.Size(117, 18);
            this.Op4label25.TabIndex = 31;
            this.Op4label25.Text = "Print Item Labels";
            // Op4numericUpDown5
            this.Op4numericUpDown5.Location = new System.Drawing.Point(233, 251);
            this.Op4numericUpDown5.Name = "Op4numericUpDown5";
            this.Op4numericUpDown5.Size = new System.Drawing.Size(58, 24);
            this.Op4numericUpDown5.TabIndex = 23;
            // Op4label26
            this.Op4label26.AutoSize = true;
            this.Op4label26.Location = new System.Drawing.Point(6, 251);
            this.Op4label26.Name = "Op4label26";
            this.Op4label26.Size = new System.Drawing.Size(196, 18);
            this.Op4label26.TabIndex = 32;
            this.Op4label26.Text = "Default Discount Percentage";
            // Op4label22
            this.Op4label22.AutoSize = true;
            this.Op4label22.Location = new System.Drawing.Point(6, 159);
            this.Op4label22.Name = "Op4label22";
            this.Op4label22.Size = new System.Drawing.Size(243, 18);
            this.Op4label22.TabIndex = 28;
            this.Op4label22.Text = "Save Reason For Cancelled Orders";
            // Op4label23
            this.Op4label23.AutoSize = true;
            this.Op4label23.Location = new System.Drawing.Point(6, 182);
            this.Op4label23.Name = "Op4label23";
            this.Op4label23.Size = new System.Drawing.Size(160, 18);
            this.Op4label23.TabIndex = 29;
            this.Op4label23.Text = "Save Cancelled Orders";
            // Op4label24
            this.Op4label24.AutoSize = true;
            this.Op4label24.Location = new System.Drawing.Point(6, 205);
            this.Op4label24.Name = "Op4label24";
            this.Op4label24.Size = new System.Drawing.Size(89, 18);
            this.Op4label24.TabIndex = 30;
            this.Op4label24.Text = "Track Stock";
            // Op4label20
            this.Op4label20.AutoSize = true;
            this.Op4label20.Location = new System.Drawing.Point(6, 88);
            this.Op4label20.Name = "Op4label20";
            this.Op4label20.Size = new System.Drawing.Size(307, 18);
            this.Op4label20.TabIndex = 26;
            this.Op4label20.Text = "Save Customer Details For Collection Orders";
            // Op4label21
            this.Op4label21.AutoSize = true;
            this.Op4label21.Location = new System.Drawing.Point(6, 135);
            this.Op4label21.Name = "Op4label21";
            this.Op4label21.Size = new System.Drawing.Size(291, 18);
            this.Op4label21.TabIndex = 27;
            this.Op4label21.Text = "Group Order Print Out Receipt By Sections";
            // Op4label17
            this.Op4label17.AutoSize = true;
            this.Op4label17.Location = new System.Drawing.Point(6, 19);
            this.Op4label17.Name = "Op4label17";
            this.Op4label17.Size = new System.Drawing.Size(271, 18);
            this.Op4label17.TabIndex = 23;
            this.Op4label17.Text = "Print the Free Options on the Same Line";
            // Op4label18
            this.Op4label18.AutoSize = true;
            this.Op4label18.Location = new System.Drawing.Point(6, 41);
            this.Op4label18.Name = "Op4label18";
            this.Op4label18.Size = new System.Drawing.Size(180, 18);
            this.Op4label18.TabIndex = 24;
            this.Op4label18.Text = "Reset Order Number Only";
            // Op4label19
            this.Op4label19.AutoSize = true;
            this.Op4label19.Location = new System.Drawing.Point(6, 63);
            this.Op4label19.Name = "Op4label19";
            this.Op4label19.Size = new System.Drawing.Size(359, 18);
            this.Op4label19.TabIndex = 25;
            // Labels show && as a single ampersand because UseMnemonic is on by default; a lone &
            // would instead underline the next letter as an access key.
            this.Op4label19.Text = "Ask For Custumer Name && Telephones on Colletions";
            // Op4groupBoxOtheroptions
            this.Op4groupBoxOtheroptions.Controls.Add(this.label103);
            // Other options mixes the group beside the "For Half && Half Toppings" label, the
            // second-language yes and no texts, and the five prefix line layouts. Each value field
            // has a K button next to it.
            this.Op4groupBoxOtheroptions.Controls.Add(this.label102);
            this.Op4groupBoxOtheroptions.Controls.Add(this.btnNoSL);
            this.Op4groupBoxOtheroptions.Controls.Add(this.btnYesSL);
            this.Op4groupBoxOtheroptions.Controls.Add(this.txtNoSecondLang);
            this.Op4groupBoxOtheroptions.Controls.Add(this.txtYesSecondLang);
            this.Op4groupBoxOtheroptions.Controls.Add(this.groupBox19);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4numericUpDown1);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4button11);
            this.Op4groupBoxOtheroptions.Controls.Add(this.label79);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label7);
            this.Op4groupBoxOtheroptions.Controls.Add(this.chkYesSepLine);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label30);
            this.Op4groupBoxOtheroptions.Controls.Add(this.chkAllSingLine);
            this.Op4groupBoxOtheroptions.Controls.Add(this.chkNoSingLine);
            this.Op4groupBoxOtheroptions.Controls.Add(this.chkNoSepLine);
            this.Op4groupBoxOtheroptions.Controls.Add(this.chkYesSingLine);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label32);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label33);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label35);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label31);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4button10);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4button9);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4buttonNoPrefix);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4buttonKYesPrefix);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label11);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label10);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label9);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label8);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4pictureBox1);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4buttonchange);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4numericUpDown3);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4numericUpDown2);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4textBox2);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4textBox1);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label6);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label5);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label4);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label3);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label2);
            this.Op4groupBoxOtheroptions.Controls.Add(this.Op4label1);
            // At 483 by 432 from (9, 40), the group ends at x 492 and y 472. That leaves a 6-pixel
            // gap to OP4groupBox1 and clears the transaction group at y 494.
            this.Op4groupBoxOtheroptions.Location = new System.Drawing.Point(9, 40);
            this.Op4groupBoxOtheroptions.Name = "Op4groupBoxOtheroptions";
            this.Op4groupBoxOtheroptions.Size = new System.Drawing.Size(483, 432);
            this.Op4groupBoxOtheroptions.TabIndex = 2;
            this.Op4groupBoxOtheroptions.TabStop = false;
            this.Op4groupBoxOtheroptions.Text = "Other Options";
            // label103
            this.label103.AutoSize = true;
            // Each "Second lang" label starts a row: label102 (top 137) with txtYesSecondLang and
            // btnYesSL, and label103 (top 167) with txtNoSecondLang and btnNoSL.
            this.label103.Location = new System.Drawing.Point(297, 167);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(90, 18);
            this.label103.TabIndex = 72;
            this.label103.Text = "Second lang";
            // label102
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(298, 137);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(90, 18);
            this.label102.TabIndex = 71;
            this.label102.Text = "Second lang";
            // btnNoSL
            this.btnNoSL.Location = new System.Drawing.Point(446, 166);
            // btnNoSL_Click and btnYesSL_Click handle the two K buttons. Each sits just right of
            // its 49-wide text box, which spans x 394 to 443, with the buttons at 446.
            this.btnNoSL.Name = "btnNoSL";
            this.btnNoSL.Size = new System.Drawing.Size(25, 23);
            this.btnNoSL.TabIndex = 70;
            this.btnNoSL.Text = "K";
            this.btnNoSL.UseVisualStyleBackColor = true;
            this.btnNoSL.Click += new System.EventHandler(this.btnNoSL_Click);
            // btnYesSL
            this.btnYesSL.Location = new System.Drawing.Point(446, 136);
            this.btnYesSL.Name = "btnYesSL";
            this.btnYesSL.Size = new System.Drawing.Size(25, 23);
            this.btnYesSL.TabIndex = 69;
            this.btnYesSL.Text = "K";
            this.btnYesSL.UseVisualStyleBackColor = true;
            this.btnYesSL.Click += new System.EventHandler(this.btnYesSL_Click);
            // txtNoSecondLang
            this.txtNoSecondLang.Location = new System.Drawing.Point(394, 165);
            this.txtNoSecondLang.Name = "txtNoSecondLang";
            this.txtNoSecondLang.Size = new System.Drawing.Size(49, 24);
            this.txtNoSecondLang.TabIndex = 68;
            // "NO" and "+" are only the starting texts shown before anything else is assigned, and
            // no MaxLength is set on either box.
            this.txtNoSecondLang.Text = "NO";
            // txtYesSecondLang
            this.txtYesSecondLang.Location = new System.Drawing.Point(394, 137);
            this.txtYesSecondLang.Name = "txtYesSecondLang";
            this.txtYesSecondLang.Size = new System.Drawing.Size(49, 24);
            this.txtYesSecondLang.TabIndex = 67;
            this.txtYesSecondLang.Text = "+";
            // groupBox19
            this.groupBox19.Controls.Add(this.label83);
            // groupBox19 has two rows, read left to right as value, K button, % sign, wording,
            // checkbox. Row 1 on top is DressMethodvalue1, DressMethodbutton1, label82, label83
            // ("on each side") and DressMethodcheckBox1. Row 0 below is DressMethodvalue0,
            // DressMethodbutton0, label81, label80 ("in total on both sides") and
            // DressMethodcheckBox0.
            this.groupBox19.Controls.Add(this.DressMethodcheckBox0);
            this.groupBox19.Controls.Add(this.DressMethodcheckBox1);
            this.groupBox19.Controls.Add(this.DressMethodvalue1);
            this.groupBox19.Controls.Add(this.label82);
            this.groupBox19.Controls.Add(this.label81);
            this.groupBox19.Controls.Add(this.label80);
            this.groupBox19.Controls.Add(this.DressMethodvalue0);
            this.groupBox19.Controls.Add(this.DressMethodbutton0);
            this.groupBox19.Controls.Add(this.DressMethodbutton1);
            this.groupBox19.Location = new System.Drawing.Point(176, 50);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(301, 76);
            this.groupBox19.TabIndex = 66;
            this.groupBox19.TabStop = false;
            // label83
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(130, 18);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(92, 18);
            this.label83.TabIndex = 76;
            this.label83.Text = "on each side";
            // DressMethodcheckBox0
            this.DressMethodcheckBox0.AutoSize = true;
            // Setting Checked and setting CheckState to Checked say the same thing, since either
            // one updates the other. Row 0 starts ticked and row 1 unticked. These are check
            // boxes, not radio buttons, so ticking one leaves the other as it is.
            this.DressMethodcheckBox0.Checked = true;
            this.DressMethodcheckBox0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DressMethodcheckBox0.Location = new System.Drawing.Point(280, 47);
            this.DressMethodcheckBox0.Name = "DressMethodcheckBox0";
            this.DressMethodcheckBox0.Size = new System.Drawing.Size(15, 14);
            this.DressMethodcheckBox0.TabIndex = 75;
            this.DressMethodcheckBox0.UseVisualStyleBackColor = true;
            // DressMethodcheckBox1
            this.DressMethodcheckBox1.AutoSize = true;
            this.DressMethodcheckBox1.Location = new System.Drawing.Point(280, 21);
            this.DressMethodcheckBox1.Name = "DressMethodcheckBox1";
            this.DressMethodcheckBox1.Size = new System.Drawing.Size(15, 14);
            this.DressMethodcheckBox1.TabIndex = 74;
            this.DressMethodcheckBox1.UseVisualStyleBackColor = true;
            // DressMethodvalue1
            this.DressMethodvalue1.DecimalPlaces = 2;
            // Two decimals over the default 0 to 100 range, so a value of 50 shows as 50.00.
            this.DressMethodvalue1.Location = new System.Drawing.Point(6, 14);
            this.DressMethodvalue1.Name = "DressMethodvalue1";
            this.DressMethodvalue1.Size = new System.Drawing.Size(69, 24);
            this.DressMethodvalue1.TabIndex = 73;
            // The int[] constructor with a low part of 50 and no high parts, sign or scale gives
            // exactly 50. That lies inside the default 0 to 100, so the assignment doesn't throw
            // ArgumentOutOfRangeException; a Maximum lowered below 50 before this line would make
            // it throw.
            this.DressMethodvalue1.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // label82
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(105, 18);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(20, 16);
            this.label82.TabIndex = 72;
            this.label82.Text = "%";
            // label81
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(105, 46);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(20, 16);
            this.label81.TabIndex = 71;
            this.label81.Text = "%";
            // label80
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(132, 44);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(144, 18);
            this.label80.TabIndex = 70;
            this.label80.Text = "in total on both sides";
            // DressMethodvalue0
            this.DressMethodvalue0.DecimalPlaces = 2;
            this.DressMethodvalue0.Location = new System.Drawing.Point(5, 42);
            this.DressMethodvalue0.Name = "DressMethodvalue0";
            this.DressMethodvalue0.Size = new System.Drawing.Size(69, 24);
            this.DressMethodvalue0.TabIndex = 68;
            // {100, 0, 0, 0} is exactly 100, equal to the default Maximum. Assigning it is allowed
            // because the bounds are inclusive, but the up arrow can't go higher, and any value
            // above 100 here would throw.
            this.DressMethodvalue0.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // DressMethodbutton0
            this.DressMethodbutton0.Location = new System.Drawing.Point(79, 42);
            // DressMethodbutton0_Click and DressMethodbutton1_Click handle the K buttons, each
            // placed between its value field and its % sign.
            this.DressMethodbutton0.Name = "DressMethodbutton0";
            this.DressMethodbutton0.Size = new System.Drawing.Size(25, 23);
            this.DressMethodbutton0.TabIndex = 67;
            this.DressMethodbutton0.Text = "K";
            this.DressMethodbutton0.UseVisualStyleBackColor = true;
            this.DressMethodbutton0.Click += new System.EventHandler(this.DressMethodbutton0_Click);
            // DressMethodbutton1
            this.DressMethodbutton1.Location = new System.Drawing.Point(79, 14);
            this.DressMethodbutton1.Name = "DressMethodbutton1";
            this.DressMethodbutton1.Size = new System.Drawing.Size(25, 23);
            this.DressMethodbutton1.TabIndex = 65;
            this.DressMethodbutton1.Text = "K";
            this.DressMethodbutton1.UseVisualStyleBackColor = true;
            this.DressMethodbutton1.Click += new System.EventHandler(this.DressMethodbutton1_Click);
            // Op4numericUpDown1
            this.Op4numericUpDown1.DecimalPlaces = 2;
            // A money field with two decimals, preceded by the bold £ of Op4label7 at x 169 and
            // followed by Op4button11 at x 254; it uses the default range of 0 to 100.
            this.Op4numericUpDown1.Location = new System.Drawing.Point(188, 22);
            this.Op4numericUpDown1.Name = "Op4numericUpDown1";
            this.Op4numericUpDown1.Size = new System.Drawing.Size(57, 24);
            this.Op4numericUpDown1.TabIndex = 58;
            // Op4button11
            this.Op4button11.Location = new System.Drawing.Point(254, 21);
            this.Op4button11.Name = "Op4button11";
            this.Op4button11.Size = new System.Drawing.Size(25, 23);
            this.Op4button11.TabIndex = 57;
            this.Op4button11.Text = "K";
            this.Op4button11.UseVisualStyleBackColor = true;
            this.Op4button11.Click += new System.EventHandler(this.Op4button11_Click);
            // label79
            this.label79.AutoSize = true;
            // Sits left of groupBox19 (x 176, top 50), at about the middle height of its two rows.
            this.label79.Location = new System.Drawing.Point(7, 63);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(170, 18);
            this.label79.TabIndex = 59;
            this.label79.Text = "For Half && Half Toppings";
            // Op4label7
            this.Op4label7.AutoSize = true;
            this.Op4label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Op4label7.Location = new System.Drawing.Point(169, 25);
            this.Op4label7.Name = "Op4label7";
            this.Op4label7.Size = new System.Drawing.Size(15, 16);
            this.Op4label7.TabIndex = 56;
            this.Op4label7.Text = "£";
            // chkYesSepLine
            this.chkYesSepLine.AutoSize = true;
            // The five prefix checkboxes sit at x 265 without text and pair with labels by row.
            // chkYesSepLine (209) goes with Op4label30 (202), chkYesSingLine (230) with Op4label31
            // (222), chkNoSepLine (255) with Op4label32 (247), chkNoSingLine (279) with Op4label33
            // (270), and chkAllSingLine (303) with Op4label35 (296). Nothing here links them, so
            // the separate-line and single-line boxes for the same prefix can both be ticked.
            this.chkYesSepLine.Location = new System.Drawing.Point(265, 209);
            this.chkYesSepLine.Name = "chkYesSepLine";
            this.chkYesSepLine.Size = new System.Drawing.Size(15, 14);
            this.chkYesSepLine.TabIndex = 55;
            this.chkYesSepLine.UseVisualStyleBackColor = true;
            // Op4label30
            this.Op4label30.AutoSize = true;
            // Label tops here run 7 to 9 pixels above their checkboxes, because the 18-pixel
            // labels are taller than the 14-pixel boxes.
            this.Op4label30.Location = new System.Drawing.Point(6, 202);
            this.Op4label30.Name = "Op4label30";
            this.Op4label30.Size = new System.Drawing.Size(206, 18);
            this.Op4label30.TabIndex = 54;
            this.Op4label30.Text = "Yes Prefixes on separate lines";
            // chkAllSingLine
            this.chkAllSingLine.AutoSize = true;
            this.chkAllSingLine.Location = new System.Drawing.Point(265, 303);
            this.chkAllSingLine.Name = "chkAllSingLine";
            this.chkAllSingLine.Size = new System.Drawing.Size(15, 14);
            this.chkAllSingLine.TabIndex = 53;
            this.chkAllSingLine.UseVisualStyleBackColor = true;
            // chkNoSingLine
            this.chkNoSingLine.AutoSize = true;
            this.chkNoSingLine.Location = new System.Drawing.Point(265, 279);
            this.chkNoSingLine.Name = "chkNoSingLine";
            this.chkNoSingLine.Size = new System.Drawing.Size(15, 14);
            this.chkNoSingLine.TabIndex = 52;
            this.chkNoSingLine.UseVisualStyleBackColor = true;
            // chkNoSepLine
            this.chkNoSepLine.AutoSize = true;
            this.chkNoSepLine.Location = new System.Drawing.Point(265, 255);
            this.chkNoSepLine.Name = "chkNoSepLine";
            this.chkNoSepLine.Size = new System.Drawing.Size(15, 14);
            this.chkNoSepLine.TabIndex = 51;
            this.chkNoSepLine.UseVisualStyleBackColor = true;
            // chkYesSingLine
            this.chkYesSingLine.AutoSize = true;
            this.chkYesSingLine.Location = new System.Drawing.Point(265, 230);
            this.chkYesSingLine.Name = "chkYesSingLine";
            this.chkYesSingLine.Size = new System.Drawing.Size(15, 14);
            this.chkYesSingLine.TabIndex = 50;
            this.chkYesSingLine.UseVisualStyleBackColor = true;
            // Op4label32
            this.Op4label32.AutoSize = true;
            this.Op4label32.Location = new System.Drawing.Point(6, 247);
            this.Op4label32.Name = "Op4label32";
            this.Op4label32.Size = new System.Drawing.Size(201, 18);
            this.Op4label32.TabIndex = 47;
            this.Op4label32.Text = "No Prefixes on separate lines";
            // Op4label33
            this.Op4label33.AutoSize = true;
            this.Op4label33.Location = new System.Drawing.Point(6, 270);
            this.Op4label33.Name = "Op4label33";
            this.Op4label33.Size = new System.Drawing.Size(203, 18);
            this.Op4label33.TabIndex = 48;
            this.Op4label33.Text = "No Prefixes on one single line";
            // Op4label35
            this.Op4label35.AutoSize = true;
            this.Op4label35.Location = new System.Drawing.Point(7, 296);
            this.Op4label35.Name = "Op4label35";
            this.Op4label35.Size = new System.Drawing.Size(198, 18);
            this.Op4label35.TabIndex = 49;
            this.Op4label35.Text = "All Prefixes on one single line";
            // Op4label31
            this.Op4label31.AutoSize = true;
            this.Op4label31.Location = new System.Drawing.Point(6, 222);
            this.Op4label31.Name = "Op4label31";
            this.Op4label31.Size = new System.Drawing.Size(208, 18);
            this.Op4label31.TabIndex = 46;
            this.Op4label31.Text = "Yes Prefixes on one single line";
        }
        #endregion
    }
}
