/*
 * Lays out part of the MenuSettings form in code: the tail of the food definitions area, the
 * dressing category assigning tab, the dressing prices tab, the special instruction prices tab and
 * the start of the offer definition tab. It sets properties, parent-child links and event wiring
 * on the form's fields rather than creating those controls. The only objects it creates are the
 * tracker and colour-blend helpers at the top, which must exist before the buttons that take them.
 * Several controls here are read and written by the pricing code: the selection labels, the two
 * price grids, the button panels and the price boxes. Their column order, hidden state and ranges
 * are therefore part of how that code works. The order of Controls.Add calls inside a parent
 * decides docking and stacking.
 */
using MelroLor.ExternalResources;
using MelroLor.Infra;
using MelroLor.Offers;
using MelroLor.SharedObjects.Helpers;
using MelroLor.SharedObjects.Controls;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class MenuSettings : Form
    {
        /// <summary>
        /// Tracker rectangles load from resources by their variable names, so renaming breaks the
        /// lookup; price boxes allow -9999 to 9999.
        /// </summary>
        private void InitializeDressingPricesLayout()
        {
            // Reads resources stored for the MenuSettings type. GetObject returns null for a
            // missing key, and the RectangleF casts below would then fail while the form is being
            // built.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuSettings));
            // Trackers 9 and 10 become the centre and focus trackers of btnApplyStyletoalloffers.
            // Trackers 11 and 12 and colorBlend4 go to btnofferstylepreview.
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker9 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker10 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker11 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems colorBlend4 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker12 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            // button29 gets only its size, caption and click wiring here. Its caption sits at the
            // bottom so a background image can fill the rest.
            this.button29.Size = new System.Drawing.Size(64, 59);
            this.button29.TabIndex = 26;
            this.button29.Text = "New Data";
            this.button29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button29.UseVisualStyleBackColor = false;
            // Clicks go to button29_Click.
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // lbmenuitems
            // 
            this.lbmenuitems.BackColor = System.Drawing.Color.LightGray;
            // lbmenuitems uses a 13 pt font with a fixed 20-pixel item height.
            this.lbmenuitems.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbmenuitems.FormattingEnabled = true;
            this.lbmenuitems.HorizontalScrollbar = true;
            this.lbmenuitems.ItemHeight = 20;
            this.lbmenuitems.Location = new System.Drawing.Point(197, 96);
            // In multi-column mode items fill a column top to bottom before starting a new one: a
            // 544-pixel height at 20 pixels per item gives 27 items per column. Further columns
            // are reached through the horizontal scroll bar.
            this.lbmenuitems.MultiColumn = true;
            this.lbmenuitems.Name = "lbmenuitems";
            this.lbmenuitems.Size = new System.Drawing.Size(181, 544);
            this.lbmenuitems.TabIndex = 27;
            // The handler name does not follow the control name, so this line is the only link
            // between lbmenuitems and listBox14_SelectedIndexChanged.
            this.lbmenuitems.SelectedIndexChanged += new System.EventHandler(this.listBox14_SelectedIndexChanged);

            // 
            // button24
            // 
            this.button24.BackgroundImage = global::MelroLor.ExternalResources.BritImage.A_Zsort;
            this.button24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button24.Location = new System.Drawing.Point(379, 267);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(66, 64);
            this.button24.TabIndex = 31;
            this.button24.UseVisualStyleBackColor = true;
            // The sort button's clicks go to button24_Click.
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // panel13
            // 
            this.panel13.Location = new System.Drawing.Point(475, 97);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(546, 365);
            this.panel13.TabIndex = 30;
            // 
            // button40
            // 
            this.button40.BackgroundImage = global::MelroLor.ExternalResources.BritImage.down;
            this.button40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button40.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button40.Location = new System.Drawing.Point(379, 199);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(66, 65);
            this.button40.TabIndex = 29;
            this.button40.UseVisualStyleBackColor = true;
            // The down button's clicks go to button40_Click.
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button41
            // 
            this.button41.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Up;
            this.button41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button41.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button41.Location = new System.Drawing.Point(379, 130);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(66, 66);
            this.button41.TabIndex = 28;
            this.button41.UseVisualStyleBackColor = true;
            // The up button's clicks go to button41_Click.
            this.button41.Click += new System.EventHandler(this.button41_Click);

            // 
            // label7
            // 
            this.label7.AutoSize = true;
            // label7 is hidden and never shown to the user.
            this.label7.Location = new System.Drawing.Point(685, 326);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(132, 18);
            this.label7.TabIndex = 21;
            this.label7.Text = "label6 btnid panel 9";
            this.label7.Visible = false;
            // 
            // listBox10
            // 
            this.listBox10.FormattingEnabled = true;
            this.listBox10.ItemHeight = 18;
            this.listBox10.Location = new System.Drawing.Point(405, 314);
            this.listBox10.Name = "listBox10";
            this.listBox10.Size = new System.Drawing.Size(68, 4);
            this.listBox10.TabIndex = 16;
            this.listBox10.Visible = false;
            // 
            // listBox11
            // 
            this.listBox11.FormattingEnabled = true;
            this.listBox11.ItemHeight = 18;
            this.listBox11.Location = new System.Drawing.Point(396, 363);
            this.listBox11.Name = "listBox11";
            this.listBox11.Size = new System.Drawing.Size(70, 4);
            this.listBox11.TabIndex = 15;
            this.listBox11.Visible = false;
            // 
            // listBox12
            // 
            this.listBox12.FormattingEnabled = true;
            this.listBox12.ItemHeight = 18;
            this.listBox12.Location = new System.Drawing.Point(393, 116);
            this.listBox12.Name = "listBox12";
            this.listBox12.Size = new System.Drawing.Size(70, 4);
            this.listBox12.TabIndex = 13;
            this.listBox12.Visible = false;
            // 
            // listBox13
            // 
            this.listBox13.FormattingEnabled = true;
            this.listBox13.ItemHeight = 18;
            this.listBox13.Location = new System.Drawing.Point(393, 98);
            this.listBox13.Name = "listBox13";
            this.listBox13.Size = new System.Drawing.Size(70, 4);
            this.listBox13.TabIndex = 12;
            this.listBox13.Visible = false;
            // 
            // panel12
            // 
            this.panel12.AutoScroll = true;
            this.panel12.BackColor = System.Drawing.Color.LightGray;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Location = new System.Drawing.Point(3, 115);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(192, 109);
            this.panel12.TabIndex = 11;
            // 
            // button27
            // 
            this.button27.AutoSize = true;
            this.button27.BackColor = System.Drawing.SystemColors.Menu;
            this.button27.Dock = System.Windows.Forms.DockStyle.Top;
            this.button27.Enabled = false;
            this.button27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button27.Location = new System.Drawing.Point(0, 0);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(997, 32);
            this.button27.TabIndex = 7;
            this.button27.TabStop = false;
            this.button27.Text = "Food Definitions";
            this.button27.UseVisualStyleBackColor = false;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.panel6);
            this.tabPage10.Location = new System.Drawing.Point(4, 27);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(1000, 699);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Dressing Category Assigning";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Lavender;
            this.panel6.Controls.Add(this.listBox7);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.panel9);
            this.panel6.Controls.Add(this.listBox6);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.listBox8);
            this.panel6.Controls.Add(this.listBox9);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Controls.Add(this.button33);
            this.panel6.Location = new System.Drawing.Point(3, 9);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(997, 647);
            this.panel6.TabIndex = 2;
            // 
            // listBox7
            // 
            this.listBox7.FormattingEnabled = true;
            this.listBox7.ItemHeight = 18;
            this.listBox7.Location = new System.Drawing.Point(817, 447);
            this.listBox7.Name = "listBox7";
            this.listBox7.Size = new System.Drawing.Size(120, 4);
            this.listBox7.TabIndex = 15;
            this.listBox7.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(687, 447);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 18);
            this.label6.TabIndex = 21;
            this.label6.Text = "label6 btnid panel 9";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(557, 447);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 18);
            this.label5.TabIndex = 20;
            this.label5.Text = "label5 btnId panel 7";
            this.label5.Visible = false;
            // 
            // panel9
            // 
            this.panel9.AutoScroll = true;
            this.panel9.BackColor = System.Drawing.Color.LightGray;
            this.panel9.Location = new System.Drawing.Point(5, 280);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(989, 362);
            this.panel9.TabIndex = 17;
            // 
            // listBox6
            // 
            this.listBox6.FormattingEnabled = true;
            this.listBox6.ItemHeight = 18;
            this.listBox6.Location = new System.Drawing.Point(480, 447);
            this.listBox6.Name = "listBox6";
            this.listBox6.Size = new System.Drawing.Size(68, 4);
            this.listBox6.TabIndex = 16;
            this.listBox6.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 447);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 18);
            this.label4.TabIndex = 14;
            this.label4.Text = "ButtonIndex";
            this.label4.Visible = false;
            // 
            // listBox8
            // 
            this.listBox8.FormattingEnabled = true;
            this.listBox8.ItemHeight = 18;
            this.listBox8.Location = new System.Drawing.Point(154, 447);
            this.listBox8.Name = "listBox8";
            this.listBox8.Size = new System.Drawing.Size(120, 4);
            this.listBox8.TabIndex = 13;
            this.listBox8.Visible = false;
            // 
            // listBox9
            // 
            this.listBox9.FormattingEnabled = true;
            this.listBox9.ItemHeight = 18;
            this.listBox9.Location = new System.Drawing.Point(17, 447);
            this.listBox9.Name = "listBox9";
            this.listBox9.Size = new System.Drawing.Size(120, 4);
            this.listBox9.TabIndex = 12;
            this.listBox9.Visible = false;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.BackColor = System.Drawing.Color.LightGray;
            this.panel7.Location = new System.Drawing.Point(5, 110);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(989, 164);
            this.panel7.TabIndex = 11;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel8.Controls.Add(this.listBox37);
            this.panel8.Controls.Add(this.listBox36);
            this.panel8.Controls.Add(this.listBox26);
            this.panel8.Controls.Add(this.button38);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 34);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(997, 70);
            this.panel8.TabIndex = 2;
            // 
            // listBox37
            // 
            this.listBox37.FormattingEnabled = true;
            this.listBox37.ItemHeight = 18;
            this.listBox37.Location = new System.Drawing.Point(162, 15);
            this.listBox37.Name = "listBox37";
            this.listBox37.Size = new System.Drawing.Size(70, 4);
            this.listBox37.TabIndex = 15;
            this.listBox37.Visible = false;
            // 
            // listBox36
            // 
            this.listBox36.FormattingEnabled = true;
            this.listBox36.ItemHeight = 18;
            this.listBox36.Location = new System.Drawing.Point(86, 38);
            this.listBox36.Name = "listBox36";
            this.listBox36.Size = new System.Drawing.Size(70, 4);
            this.listBox36.TabIndex = 14;
            this.listBox36.Visible = false;
            // 
            // listBox26
            // 
            this.listBox26.FormattingEnabled = true;
            this.listBox26.ItemHeight = 18;
            this.listBox26.Location = new System.Drawing.Point(86, 15);
            this.listBox26.Name = "listBox26";
            this.listBox26.Size = new System.Drawing.Size(70, 4);
            this.listBox26.TabIndex = 13;
            this.listBox26.Visible = false;
            // 
            // button38
            // 
            this.button38.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button38.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Action_exit_icon;
            this.button38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button38.ForeColor = System.Drawing.Color.Black;
            this.button38.Location = new System.Drawing.Point(459, 3);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(89, 62);
            this.button38.TabIndex = 2;
            this.button38.Text = "Close";
            this.button38.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button38.UseVisualStyleBackColor = false;
            // Clicks go to button38_Click.
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button33
            // 
            this.button33.AutoSize = true;
            this.button33.BackColor = System.Drawing.SystemColors.Menu;
            this.button33.Dock = System.Windows.Forms.DockStyle.Top;
            this.button33.Enabled = false;
            this.button33.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button33.Location = new System.Drawing.Point(0, 0);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(997, 34);
            this.button33.TabIndex = 7;
            this.button33.TabStop = false;
            this.button33.Text = "Dressing Categories Assigning";
            this.button33.UseVisualStyleBackColor = false;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.panel20);
            this.tabPage16.Location = new System.Drawing.Point(4, 27);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Size = new System.Drawing.Size(1000, 699);
            this.tabPage16.TabIndex = 11;
            this.tabPage16.Text = "Dressing Prices";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Lavender;
            this.panel20.Controls.Add(this.panel22);
            this.panel20.Controls.Add(this.label37);
            this.panel20.Controls.Add(this.button55);
            this.panel20.Location = new System.Drawing.Point(3, 9);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(997, 692);
            this.panel20.TabIndex = 4;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.listBox25);
            this.panel22.Controls.Add(this.label27);
            this.panel22.Controls.Add(this.pnlDressingCat);
            this.panel22.Controls.Add(this.label26);
            this.panel22.Controls.Add(this.groupBox2);
            this.panel22.Controls.Add(this.groupBox1);
            this.panel22.Location = new System.Drawing.Point(5, 38);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(989, 651);
            this.panel22.TabIndex = 30;
            // 
            // listBox25
            // 
            this.listBox25.FormattingEnabled = true;
            this.listBox25.ItemHeight = 18;
            this.listBox25.Location = new System.Drawing.Point(217, 3);
            this.listBox25.Name = "listBox25";
            this.listBox25.Size = new System.Drawing.Size(48, 4);
            this.listBox25.TabIndex = 41;
            this.listBox25.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(258, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(0, 18);
            this.label27.TabIndex = 40;
            this.label27.Visible = false;
            // 
            // pnlDressingCat
            // 
            this.pnlDressingCat.AutoScroll = true;
            this.pnlDressingCat.BackColor = System.Drawing.Color.LightGray;
            this.pnlDressingCat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDressingCat.Location = new System.Drawing.Point(13, 26);
            this.pnlDressingCat.Name = "pnlDressingCat";
            this.pnlDressingCat.Size = new System.Drawing.Size(269, 238);
            this.pnlDressingCat.TabIndex = 38;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            // label26 is the visible caption above the category panel.
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(14, 5);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(188, 18);
            this.label26.TabIndex = 39;
            this.label26.Text = "Select a Dressing Category";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button45);
            this.groupBox2.Controls.Add(this.button43);
            this.groupBox2.Controls.Add(this.dgvDressingPrices);
            this.groupBox2.Location = new System.Drawing.Point(7, 268);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 335);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default Dressing Prices";
            // 
            // button45
            // 
            this.button45.BackgroundImage = global::MelroLor.ExternalResources.BritImage.keyboard_icon;
            this.button45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button45.ForeColor = System.Drawing.Color.Black;
            this.button45.Location = new System.Drawing.Point(126, 268);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(69, 59);
            this.button45.TabIndex = 43;
            this.button45.Text = "Keyboard";
            this.button45.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button45.UseVisualStyleBackColor = true;
            // Clicks go to button45_Click.
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button43
            // 
            this.button43.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Devices_media_floppy_icon24;
            this.button43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button43.Font = new System.Drawing.Font("Tahoma", 8F);
            this.button43.Location = new System.Drawing.Point(50, 268);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(70, 59);
            this.button43.TabIndex = 40;
            this.button43.Text = "Apply to All";
            this.button43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button43.UseVisualStyleBackColor = true;
            // Clicks go to button43_Click.
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // dgvDressingPrices
            // 
            this.dgvDressingPrices.AllowUserToAddRows = false;
            // Users cannot delete rows, so every size is always present when the defaults are
            // applied.
            this.dgvDressingPrices.AllowUserToDeleteRows = false;
            // Fill mode shares the grid width among the visible columns, which here are the name
            // and the price.
            this.dgvDressingPrices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDressingPrices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The column order fixes the cell indices the code uses: cell 0 SIZENUMBER, cell 1
            // size name, cell 2 price, and cell 3 the hidden column that receives "".
            // tabtoppingprice_load adds exactly four values per row in this order.
            this.dgvDressingPrices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn46,
            this.Column1});
            this.dgvDressingPrices.Location = new System.Drawing.Point(6, 23);
            this.dgvDressingPrices.Name = "dgvDressingPrices";
            this.dgvDressingPrices.Size = new System.Drawing.Size(269, 241);
            this.dgvDressingPrices.TabIndex = 39;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.HeaderText = "Column70";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            // The SIZENUMBER column is hidden but still holds the value that SaveDressingPrices
            // reads from cell 0.
            this.dataGridViewTextBoxColumn43.Visible = false;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.HeaderText = "Column71";
            // This column shows the size name to the user.
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.HeaderText = "Column72";
            // This column holds the price text that KeyPadToCell writes and SaveDressingPrices
            // converts.
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // The fourth column is read-only and hidden, so users never see or edit it. It only
            // receives the empty value from tabtoppingprice_load.
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.button46);
            this.groupBox1.Controls.Add(this.button44);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.dgvdressingprice2);
            this.groupBox1.Controls.Add(this.button42);
            this.groupBox1.Controls.Add(this.pnlDressingItems);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Location = new System.Drawing.Point(305, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(684, 599);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Specifying Dressing Prices individually";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(431, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0, 18);
            this.label21.TabIndex = 45;
            this.label21.Visible = false;
            // 
            // button46
            // 
            this.button46.BackgroundImage = global::MelroLor.ExternalResources.BritImage.keyboard_icon;
            this.button46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button46.ForeColor = System.Drawing.Color.Black;
            this.button46.Location = new System.Drawing.Point(434, 492);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(70, 59);
            this.button46.TabIndex = 44;
            this.button46.Text = "Keyboard";
            this.button46.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button46.UseVisualStyleBackColor = true;
            // Clicks go to button46_Click.
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button44
            // 
            this.button44.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Devices_media_floppy_icon24;
            this.button44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button44.Font = new System.Drawing.Font("Tahoma", 8F);
            this.button44.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button44.Location = new System.Drawing.Point(358, 492);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(70, 59);
            this.button44.TabIndex = 42;
            this.button44.Text = "Save";
            this.button44.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button44.UseVisualStyleBackColor = true;
            // Clicks go to button44_Click.
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // button9
            // 
            this.button9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.button9.Location = new System.Drawing.Point(510, 493);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(70, 59);
            this.button9.TabIndex = 41;
            this.button9.Text = "Cancel";
            this.button9.UseVisualStyleBackColor = true;
            // The handler name does not follow the control name, so this line is the only link
            // between button9 and button9_Click_1.
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            // 
            // dgvdressingprice2
            // 
            this.dgvdressingprice2.AllowUserToAddRows = false;
            this.dgvdressingprice2.AllowUserToDeleteRows = false;
            this.dgvdressingprice2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvdressingprice2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Three columns, matching the three values tabToppingPrice_4_load adds per row:
            // SIZENUMBER, size name and price.
            this.dgvdressingprice2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn51});
            // The grid starts at x=338, just right of pnlDressingItems (6 + 324 = 330).
            this.dgvdressingprice2.Location = new System.Drawing.Point(338, 46);
            this.dgvdressingprice2.Name = "dgvdressingprice2";
            this.dgvdressingprice2.Size = new System.Drawing.Size(340, 440);
            this.dgvdressingprice2.TabIndex = 40;
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.HeaderText = "Column70";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            // The SIZENUMBER column is hidden but still read from cell 0 on save.
            this.dataGridViewTextBoxColumn47.Visible = false;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.HeaderText = "Column71";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.HeaderText = "Column72";
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            // 
            // button42
            // 
            this.button42.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Action_exit_icon;
            this.button42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button42.ForeColor = System.Drawing.Color.Black;
            this.button42.Location = new System.Drawing.Point(586, 492);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(70, 60);
            this.button42.TabIndex = 23;
            this.button42.Text = "Close";
            this.button42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button42.UseVisualStyleBackColor = true;
            // Clicks go to button42_Click.
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // pnlDressingItems
            // 
            this.pnlDressingItems.AutoScroll = true;
            this.pnlDressingItems.BackColor = System.Drawing.Color.LightGray;
            this.pnlDressingItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDressingItems.Location = new System.Drawing.Point(6, 46);
            this.pnlDressingItems.Name = "pnlDressingItems";
            this.pnlDressingItems.Size = new System.Drawing.Size(324, 550);
            this.pnlDressingItems.TabIndex = 36;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            // label33 is the visible caption above the dressing buttons.
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(17, 25);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(124, 18);
            this.label33.TabIndex = 37;
            this.label33.Text = "Select a Dressing";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            // label37 is hidden and never shown.
            this.label37.Location = new System.Drawing.Point(685, 326);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(132, 18);
            this.label37.TabIndex = 21;
            this.label37.Text = "label6 btnid panel 9";
            this.label37.Visible = false;
            // 
            // button55
            // 
            this.button55.AutoSize = true;
            // button55 is the tab's title bar: disabled and out of the tab order.
            this.button55.BackColor = System.Drawing.SystemColors.Menu;
            this.button55.Dock = System.Windows.Forms.DockStyle.Top;
            this.button55.Enabled = false;
            this.button55.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button55.Location = new System.Drawing.Point(0, 0);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(997, 32);
            this.button55.TabIndex = 7;
            this.button55.TabStop = false;
            this.button55.Text = "Dressing Prices";
            this.button55.UseVisualStyleBackColor = false;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.panel24);
            this.tabPage17.Location = new System.Drawing.Point(4, 27);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Size = new System.Drawing.Size(1000, 699);
            this.tabPage17.TabIndex = 12;
            this.tabPage17.Text = "Special Instruction Prices";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.Lavender;
            // button65 docks as a 32-pixel title at the top, and panel25 starts at y=38, below it.
            this.panel24.Controls.Add(this.panel25);
            this.panel24.Controls.Add(this.label41);
            this.panel24.Controls.Add(this.button65);
            this.panel24.Location = new System.Drawing.Point(2, 9);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(998, 695);
            this.panel24.TabIndex = 5;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.groupBox4);
            this.panel25.Controls.Add(this.groupBox5);
            this.panel25.Location = new System.Drawing.Point(5, 38);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(993, 654);
            this.panel25.TabIndex = 30;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numericUpDown5);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.button59);
            this.groupBox4.Controls.Add(this.button60);
            this.groupBox4.Location = new System.Drawing.Point(7, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(292, 599);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Default Special Instruction Prices";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.DecimalPlaces = 2;
            this.numericUpDown5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown5.Location = new System.Drawing.Point(85, 64);
            // decimal(int[]) takes the low, middle and high 32-bit parts and then a flags word.
            // {9999, 0, 0, 0} is 9999 with scale 0, so the top limit is 9999.
            this.numericUpDown5.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // The flags word -2147483648 has only the sign bit set, with scale 0, so the minimum
            // is -9999. KeyPadToBox clamps keypad entries into this range.
            this.numericUpDown5.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(132, 26);
            this.numericUpDown5.TabIndex = 45;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(24, 66);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(44, 20);
            this.label42.TabIndex = 44;
            this.label42.Text = "Price";
            // 
            // button59
            // 
            this.button59.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // button59 sits just right of the price box (85 + 132 = 217, then 6 pixels). Its "K"
            // caption marks it as the keypad opener for numericUpDown5.
            this.button59.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button59.ForeColor = System.Drawing.Color.Black;
            this.button59.Location = new System.Drawing.Point(223, 64);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(35, 26);
            this.button59.TabIndex = 43;
            this.button59.Text = "K";
            this.button59.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button59.UseVisualStyleBackColor = true;
            // Clicks go to button59_Click.
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // button60
            // 
            this.button60.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // button60 runs button60_Click, which writes numericUpDown5 to every TBLSTYLE row.
            this.button60.Location = new System.Drawing.Point(72, 121);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(154, 59);
            this.button60.TabIndex = 40;
            this.button60.Text = "Apply to All and Save";
            this.button60.UseVisualStyleBackColor = true;
            // Clicks go to button60_Click.
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.numericUpDown6);
            this.groupBox5.Controls.Add(this.label43);
            this.groupBox5.Controls.Add(this.button66);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.button62);
            this.groupBox5.Controls.Add(this.button63);
            this.groupBox5.Controls.Add(this.button64);
            this.groupBox5.Controls.Add(this.panel26);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Location = new System.Drawing.Point(305, 7);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(680, 602);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Specifying Dressing Prices";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.DecimalPlaces = 2;
            // numericUpDown6 shows the stored price of the selected instruction. A stored price
            // outside its range makes the load throw instead of showing it.
            this.numericUpDown6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown6.Location = new System.Drawing.Point(407, 79);
            // The same limits as numericUpDown5: 9999 here and -9999 below, where the flags word
            // sets the sign bit.
            this.numericUpDown6.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown6.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(132, 26);
            this.numericUpDown6.TabIndex = 48;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(403, 45);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(44, 20);
            this.label43.TabIndex = 47;
            this.label43.Text = "Price";
            // 
            // button66
            // 
            this.button66.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // button66 is the keypad opener for numericUpDown6, placed just right of it.
            this.button66.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button66.ForeColor = System.Drawing.Color.Black;
            this.button66.Location = new System.Drawing.Point(545, 79);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(35, 26);
            this.button66.TabIndex = 46;
            this.button66.Text = "K";
            this.button66.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button66.UseVisualStyleBackColor = true;
            // Clicks go to button66_Click.
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            // label39 is hidden and has zero size. It stores the selected instruction number that
            // the load checks and button62_Click saves against.
            this.label39.Location = new System.Drawing.Point(431, 19);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(0, 18);
            this.label39.TabIndex = 45;
            this.label39.Visible = false;
            // 
            // button62
            // 
            this.button62.Location = new System.Drawing.Point(393, 160);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(70, 59);
            this.button62.TabIndex = 42;
            this.button62.Text = "Save Changes";
            this.button62.UseVisualStyleBackColor = true;
            // Clicks go to button62_Click.
            this.button62.Click += new System.EventHandler(this.button62_Click);
            // 
            // button63
            // 
            this.button63.Location = new System.Drawing.Point(469, 160);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(70, 59);
            this.button63.TabIndex = 41;
            this.button63.Text = "Cancel";
            this.button63.UseVisualStyleBackColor = true;
            // Clicks go to button63_Click.
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // button64
            // 
            this.button64.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Action_exit_icon;
            this.button64.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button64.ForeColor = System.Drawing.Color.Black;
            this.button64.Location = new System.Drawing.Point(545, 159);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(70, 60);
            this.button64.TabIndex = 23;
            this.button64.Text = "Close";
            this.button64.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button64.UseVisualStyleBackColor = true;
            // Clicks go to button64_Click.
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // panel26
            // 
            this.panel26.AutoScroll = true;
            this.panel26.BackColor = System.Drawing.Color.LightGray;
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Location = new System.Drawing.Point(6, 46);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(324, 553);
            this.panel26.TabIndex = 36;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            // label40 is the visible caption above the instruction buttons.
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(17, 25);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(185, 18);
            this.label40.TabIndex = 37;
            this.label40.Text = "Select a Special Instruction";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            // label41 is hidden and never shown.
            this.label41.Location = new System.Drawing.Point(685, 326);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(132, 18);
            this.label41.TabIndex = 21;
            this.label41.Text = "label6 btnid panel 9";
            this.label41.Visible = false;
            // 
            // button65
            // 
            this.button65.AutoSize = true;
            // button65 is the tab's title bar: disabled and out of the tab order.
            this.button65.BackColor = System.Drawing.SystemColors.Menu;
            this.button65.Dock = System.Windows.Forms.DockStyle.Top;
            this.button65.Enabled = false;
            this.button65.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button65.Location = new System.Drawing.Point(0, 0);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(998, 32);
            this.button65.TabIndex = 7;
            this.button65.TabStop = false;
            this.button65.Text = "Special Instruction Prices";
            this.button65.UseVisualStyleBackColor = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1000, 699);
            this.tabPage1.TabIndex = 13;
            this.tabPage1.Text = "Offer Def.";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Lavender;
            // label94 is hidden.
            this.panel2.Controls.Add(this.label94);
            this.panel2.Controls.Add(this.tbOffers);
            this.panel2.Controls.Add(this.button52);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(995, 693);
            this.panel2.TabIndex = 11;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(712, 8);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(52, 18);
            this.label94.TabIndex = 48;
            this.label94.Text = "label94";
            this.label94.Visible = false;
            // 
            // tbOffers
            // 
            this.tbOffers.Controls.Add(this.tabofferlist);
            this.tbOffers.Controls.Add(this.taboffertype);
            this.tbOffers.Controls.Add(this.tabofferoptions);
            this.tbOffers.Controls.Add(this.tabofferdetail);
            this.tbOffers.Controls.Add(this.tabofferextraoptions);
            this.tbOffers.Controls.Add(this.tabofferconfirmation);
            this.tbOffers.Location = new System.Drawing.Point(3, 33);
            this.tbOffers.Name = "tbOffers";
            this.tbOffers.SelectedIndex = 0;
            this.tbOffers.Size = new System.Drawing.Size(994, 623);
            this.tbOffers.TabIndex = 47;
            // 
            // tabofferlist
            // 
            this.tabofferlist.Controls.Add(this.panel56);
            this.tabofferlist.Location = new System.Drawing.Point(4, 27);
            this.tabofferlist.Name = "tabofferlist";
            this.tabofferlist.Size = new System.Drawing.Size(986, 592);
            this.tabofferlist.TabIndex = 5;
            this.tabofferlist.Text = "Offer List";
            this.tabofferlist.UseVisualStyleBackColor = true;
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.Lavender;
            this.panel56.Controls.Add(this.groupBox9);
            this.panel56.Controls.Add(this.btnApplyStyletoalloffers);
            this.panel56.Controls.Add(this.panel11);
            this.panel56.Controls.Add(this.btnOfferSort);
            this.panel56.Controls.Add(this.btnOfferMoveDown);
            this.panel56.Controls.Add(this.btnOfferMoveUp);
            this.panel56.Controls.Add(this.panel58);
            this.panel56.Controls.Add(this.btnoffercolor3);
            this.panel56.Controls.Add(this.lbOffersList);
            this.panel56.Controls.Add(this.label92);
            this.panel56.Controls.Add(this.btnoffercolor2);
            this.panel56.Controls.Add(this.listBox51);
            this.panel56.Controls.Add(this.listBox52);
            this.panel56.Controls.Add(this.panel59);
            this.panel56.Controls.Add(this.button109);
            this.panel56.Location = new System.Drawing.Point(-5, -29);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(997, 647);
            this.panel56.TabIndex = 5;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.optOfferColor3);
            this.groupBox9.Controls.Add(this.optOfferColor2);
            this.groupBox9.Controls.Add(this.optOfferColor1);
            this.groupBox9.Controls.Add(this.optOfferColor5);
            this.groupBox9.Controls.Add(this.optOfferColor4);
            this.groupBox9.Controls.Add(this.optOfferBlack);
            this.groupBox9.Controls.Add(this.optOfferWhite);
            this.groupBox9.Location = new System.Drawing.Point(887, 305);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(101, 159);
            this.groupBox9.TabIndex = 49;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Back Color";
            this.groupBox9.Visible = false;
            // 
            // optOfferColor3
            // 
            this.optOfferColor3.AutoSize = true;
            // Each option's colour comes from its BackColor, given as red, green and blue bytes
            // with full alpha.
            this.optOfferColor3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.optOfferColor3.Location = new System.Drawing.Point(121, 77);
            this.optOfferColor3.Name = "optOfferColor3";
            this.optOfferColor3.Size = new System.Drawing.Size(81, 22);
            this.optOfferColor3.TabIndex = 6;
            this.optOfferColor3.TabStop = true;
            // A caption of spaces widens the option, so more of its background colour shows as a
            // swatch.
            this.optOfferColor3.Text = "           ";
            this.optOfferColor3.UseVisualStyleBackColor = false;
            // Each colour option has its own CheckedChanged handler rather than a shared one.
            this.optOfferColor3.CheckedChanged += new System.EventHandler(this.optOfferColor3_CheckedChanged);
            // 
            // optOfferColor2
            // 
            this.optOfferColor2.AutoSize = true;
            this.optOfferColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.optOfferColor2.Location = new System.Drawing.Point(121, 47);
            this.optOfferColor2.Name = "optOfferColor2";
            this.optOfferColor2.Size = new System.Drawing.Size(81, 22);
            this.optOfferColor2.TabIndex = 5;
            this.optOfferColor2.TabStop = true;
            this.optOfferColor2.Text = "           ";
            this.optOfferColor2.UseVisualStyleBackColor = false;
            this.optOfferColor2.CheckedChanged += new System.EventHandler(this.optOfferColor2_CheckedChanged);
            // 
            // optOfferColor1
            // 
            this.optOfferColor1.AutoSize = true;
            // optOfferColor1 to optOfferColor5 sit in a second column at x=121. The white and
            // black options sit at x=8.
            this.optOfferColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.optOfferColor1.Location = new System.Drawing.Point(121, 19);
            this.optOfferColor1.Name = "optOfferColor1";
            this.optOfferColor1.Size = new System.Drawing.Size(81, 22);
            this.optOfferColor1.TabIndex = 4;
            this.optOfferColor1.TabStop = true;
            this.optOfferColor1.Text = "           ";
            this.optOfferColor1.UseVisualStyleBackColor = false;
            this.optOfferColor1.CheckedChanged += new System.EventHandler(this.optOfferColor1_CheckedChanged);
            // 
            // optOfferColor5
            // 
            this.optOfferColor5.AutoSize = true;
            this.optOfferColor5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.optOfferColor5.Location = new System.Drawing.Point(121, 132);
            this.optOfferColor5.Name = "optOfferColor5";
            this.optOfferColor5.Size = new System.Drawing.Size(81, 22);
            this.optOfferColor5.TabIndex = 3;
            this.optOfferColor5.TabStop = true;
            this.optOfferColor5.Text = "           ";
            this.optOfferColor5.UseVisualStyleBackColor = false;
            this.optOfferColor5.CheckedChanged += new System.EventHandler(this.optOfferColor5_CheckedChanged);
            // 
            // optOfferColor4
            // 
            this.optOfferColor4.AutoSize = true;
            this.optOfferColor4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.optOfferColor4.Location = new System.Drawing.Point(121, 104);
            this.optOfferColor4.Name = "optOfferColor4";
            this.optOfferColor4.Size = new System.Drawing.Size(81, 22);
            this.optOfferColor4.TabIndex = 2;
            this.optOfferColor4.TabStop = true;
            this.optOfferColor4.Text = "           ";
            this.optOfferColor4.UseVisualStyleBackColor = false;
            this.optOfferColor4.CheckedChanged += new System.EventHandler(this.optOfferColor4_CheckedChanged);
            // 
            // optOfferBlack
            // 
            this.optOfferBlack.AutoSize = true;
            this.optOfferBlack.BackColor = System.Drawing.Color.Black;
            this.optOfferBlack.Location = new System.Drawing.Point(8, 52);
            this.optOfferBlack.Name = "optOfferBlack";
            this.optOfferBlack.Size = new System.Drawing.Size(81, 22);
            this.optOfferBlack.TabIndex = 1;
            this.optOfferBlack.TabStop = true;
            this.optOfferBlack.Text = "           ";
            this.optOfferBlack.UseVisualStyleBackColor = false;
            // Clicks on the black option go to optOfferBlack_CheckedChanged.
            this.optOfferBlack.CheckedChanged += new System.EventHandler(this.optOfferBlack_CheckedChanged);
            // 
            // optOfferWhite
            // 
            this.optOfferWhite.AutoSize = true;
            this.optOfferWhite.BackColor = System.Drawing.Color.White;
            this.optOfferWhite.Location = new System.Drawing.Point(8, 24);
            this.optOfferWhite.Name = "optOfferWhite";
            this.optOfferWhite.Size = new System.Drawing.Size(81, 22);
            this.optOfferWhite.TabIndex = 0;
            this.optOfferWhite.TabStop = true;
            this.optOfferWhite.Text = "           ";
            this.optOfferWhite.UseVisualStyleBackColor = false;
            // Clicks on the white option go to optOfferWhite_CheckedChanged.
            this.optOfferWhite.CheckedChanged += new System.EventHandler(this.optOfferWhite_CheckedChanged);
            // 
            // btnApplyStyletoalloffers
            // 
            this.btnApplyStyletoalloffers.BackColor = System.Drawing.Color.Transparent;
            this.btnApplyStyletoalloffers.BorderColor = System.Drawing.Color.Black;
            designerRectTracker9.IsActive = false;
            // Tracker 9 is inactive and takes its rectangle from the resources. It becomes the
            // centre-point tracker.
            designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
            this.btnApplyStyletoalloffers.CenterPtTracker = designerRectTracker9;
            // Corners.All is set and then each corner to the same 5, so all four corners agree
            // whichever property the button reads.
            this.btnApplyStyletoalloffers.Corners.All = 5;
            this.btnApplyStyletoalloffers.Corners.LowerLeft = 5;
            this.btnApplyStyletoalloffers.Corners.LowerRight = 5;
            this.btnApplyStyletoalloffers.Corners.UpperLeft = 5;
            this.btnApplyStyletoalloffers.Corners.UpperRight = 5;
            this.btnApplyStyletoalloffers.FocalPoints.CenterPtX = 1F;
            this.btnApplyStyletoalloffers.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker10.IsActive = false;
            // Tracker 10 is loaded the same way and becomes the focus-point tracker.
            designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
            this.btnApplyStyletoalloffers.FocusPtTracker = designerRectTracker10;
            this.btnApplyStyletoalloffers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyStyletoalloffers.ImageIndex = 0;
            // The button lines up with panel11: both start at y=396 and are 174 pixels high.
            // panel11 ends at x=647 (21 + 626), and the button starts 15 pixels later at x=662.
            this.btnApplyStyletoalloffers.Location = new System.Drawing.Point(662, 396);
            this.btnApplyStyletoalloffers.Margin = new System.Windows.Forms.Padding(0);
            this.btnApplyStyletoalloffers.Name = "btnApplyStyletoalloffers";
            this.btnApplyStyletoalloffers.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApplyStyletoalloffers.Size = new System.Drawing.Size(109, 174);
            this.btnApplyStyletoalloffers.TabIndex = 46;
            this.btnApplyStyletoalloffers.Text = "Apply Style to all offers";
            this.btnApplyStyletoalloffers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnApplyStyletoalloffers.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnApplyStyletoalloffers.TextShadow = System.Drawing.Color.Black;
            this.btnApplyStyletoalloffers.TextShadowShow = false;
            this.btnApplyStyletoalloffers.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // This button raises ClickButtonArea rather than Click, so its handler is wired
            // through that event's own delegate type.
            this.btnApplyStyletoalloffers.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnApplyStyletoalloffers_ClickButtonArea);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.LightGray;
            this.panel11.Controls.Add(this.btnofferstylepreview);
            this.panel11.Controls.Add(this.nudofferbuttontextsize);
            this.panel11.Controls.Add(this.label120);
            this.panel11.Controls.Add(this.nudofferbuttonheight);
            this.panel11.Controls.Add(this.label121);
            this.panel11.Controls.Add(this.nudofferbuttoncorner);
            this.panel11.Controls.Add(this.label122);
            this.panel11.Controls.Add(this.btnofferforecolor);
            this.panel11.Controls.Add(this.nudofferbuttonwidth);
            this.panel11.Controls.Add(this.btnoffercolor1);
            this.panel11.Controls.Add(this.label123);
            this.panel11.Location = new System.Drawing.Point(21, 396);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(626, 174);
            this.panel11.TabIndex = 40;
            // 
            // btnofferstylepreview
            // 
            this.btnofferstylepreview.BackColor = System.Drawing.Color.Transparent;
            this.btnofferstylepreview.BorderColor = System.Drawing.Color.Black;
            designerRectTracker11.IsActive = false;
            designerRectTracker11.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker11.TrackerRectangle")));
            this.btnofferstylepreview.CenterPtTracker = designerRectTracker11;
            // All three colour stops are the same colour, so the fill shows no change across the
            // button. The colour array and the position array line up index by index.
            colorBlend4.iColor = new System.Drawing.Color[] {
            System.Drawing.Color.Yellow,
            System.Drawing.Color.Yellow,
            System.Drawing.Color.Yellow};
            // The positions run from 0 to 1 with a middle stop at 0.5, one for each colour above.
            colorBlend4.iPoint = new float[] {
            0F,
            0.5F,
            1F};
            this.btnofferstylepreview.ColorFillBlend = colorBlend4;
            this.btnofferstylepreview.Corners.All = 5;
            this.btnofferstylepreview.Corners.LowerLeft = 5;
            this.btnofferstylepreview.Corners.LowerRight = 5;
            this.btnofferstylepreview.Corners.UpperLeft = 5;
            this.btnofferstylepreview.Corners.UpperRight = 5;
            this.btnofferstylepreview.FocalPoints.CenterPtX = 1F;
            this.btnofferstylepreview.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker12.IsActive = false;
            designerRectTracker12.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker12.TrackerRectangle")));
            this.btnofferstylepreview.FocusPtTracker = designerRectTracker12;
            this.btnofferstylepreview.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The preview's fore colour matches the starting BackColor of btnofferforecolor, and
            // its fill matches btnoffercolor1's starting colour, so the swatches begin by showing
            // the preview's colours.
            this.btnofferstylepreview.ForeColor = System.Drawing.Color.Red;
            this.btnofferstylepreview.ImageIndex = 0;
            this.btnofferstylepreview.Location = new System.Drawing.Point(329, 106);
            this.btnofferstylepreview.Margin = new System.Windows.Forms.Padding(0);
            this.btnofferstylepreview.Name = "btnofferstylepreview";
            this.btnofferstylepreview.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 200 by 45 matches the starting values of the width and height spinners.
            this.btnofferstylepreview.Size = new System.Drawing.Size(200, 45);
            this.btnofferstylepreview.TabIndex = 47;
            this.btnofferstylepreview.Text = "Preview";
            this.btnofferstylepreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnofferstylepreview.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnofferstylepreview.TextShadow = System.Drawing.Color.Black;
            this.btnofferstylepreview.TextShadowShow = false;
            this.btnofferstylepreview.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // nudofferbuttontextsize
            // 
            this.nudofferbuttontextsize.Location = new System.Drawing.Point(352, 47);
            this.nudofferbuttontextsize.Name = "nudofferbuttontextsize";
            this.nudofferbuttontextsize.Size = new System.Drawing.Size(66, 25);
            this.nudofferbuttontextsize.TabIndex = 46;
            // The text size starts at 12. No Maximum is set, so the NumericUpDown default range of
            // 0 to 100 applies.
            this.nudofferbuttontextsize.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // Value changes go to nudofferbuttontextsize_ValueChanged.
            this.nudofferbuttontextsize.ValueChanged += new System.EventHandler(this.nudofferbuttontextsize_ValueChanged);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(262, 47);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(78, 18);
            this.label120.TabIndex = 45;
            this.label120.Text = "Text Size";
            // 
            // nudofferbuttonheight
            // 
            this.nudofferbuttonheight.Location = new System.Drawing.Point(352, 16);
            // The height spinner allows up to 1000, with the default minimum of 0.
            this.nudofferbuttonheight.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudofferbuttonheight.Name = "nudofferbuttonheight";
            this.nudofferbuttonheight.Size = new System.Drawing.Size(66, 25);
            this.nudofferbuttonheight.TabIndex = 38;
            this.nudofferbuttonheight.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // Value changes go to nudofferbuttonheight_ValueChanged.
            this.nudofferbuttonheight.ValueChanged += new System.EventHandler(this.nudofferbuttonheight_ValueChanged);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(264, 17);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(56, 18);
            this.label121.TabIndex = 37;
            this.label121.Text = "Height";
            // 
            // nudofferbuttoncorner
            // 
            this.nudofferbuttoncorner.Location = new System.Drawing.Point(527, 50);
            this.nudofferbuttoncorner.Name = "nudofferbuttoncorner";
            this.nudofferbuttoncorner.Size = new System.Drawing.Size(66, 25);
            this.nudofferbuttoncorner.TabIndex = 40;
            // The corner spinner starts at 5, the same as the preview's Corners values, and keeps
            // the default 0 to 100 range.
            this.nudofferbuttoncorner.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // Value changes go to nudofferbuttoncorner_ValueChanged.
            this.nudofferbuttoncorner.ValueChanged += new System.EventHandler(this.nudofferbuttoncorner_ValueChanged);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(437, 50);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(60, 18);
            this.label122.TabIndex = 39;
            this.label122.Text = "Corner";
            // 
            // btnofferforecolor
            // 
            this.btnofferforecolor.BackColor = System.Drawing.Color.Red;
            this.btnofferforecolor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnofferforecolor.ForeColor = System.Drawing.Color.White;
            this.btnofferforecolor.Location = new System.Drawing.Point(16, 52);
            this.btnofferforecolor.Name = "btnofferforecolor";
            this.btnofferforecolor.Size = new System.Drawing.Size(104, 35);
            this.btnofferforecolor.TabIndex = 7;
            this.btnofferforecolor.Text = "ForeColor";
            this.btnofferforecolor.UseVisualStyleBackColor = false;
            // Clicks go to btnofferforecolor_Click.
            this.btnofferforecolor.Click += new System.EventHandler(this.btnofferforecolor_Click);
            // 
            // nudofferbuttonwidth
            // 
            this.nudofferbuttonwidth.Location = new System.Drawing.Point(527, 17);
            // The width spinner allows up to 1000 and starts at 200.
            this.nudofferbuttonwidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudofferbuttonwidth.Name = "nudofferbuttonwidth";
            this.nudofferbuttonwidth.Size = new System.Drawing.Size(66, 25);
            this.nudofferbuttonwidth.TabIndex = 36;
            this.nudofferbuttonwidth.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // Value changes go to nudofferbuttonwidth_ValueChanged.
            this.nudofferbuttonwidth.ValueChanged += new System.EventHandler(this.nudofferbuttonwidth_ValueChanged);
            // 
            // btnoffercolor1
            // 
            this.btnoffercolor1.BackColor = System.Drawing.Color.Yellow;
            this.btnoffercolor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnoffercolor1.ForeColor = System.Drawing.Color.Red;
            this.btnoffercolor1.Location = new System.Drawing.Point(16, 11);
            this.btnoffercolor1.Name = "btnoffercolor1";
            this.btnoffercolor1.Size = new System.Drawing.Size(104, 35);
            this.btnoffercolor1.TabIndex = 41;
            this.btnoffercolor1.Text = "Back Color";
            this.btnoffercolor1.UseVisualStyleBackColor = false;
            // Clicks go to btnoffercolor1_Click.
            this.btnoffercolor1.Click += new System.EventHandler(this.btnoffercolor1_Click);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(439, 18);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(51, 18);
            this.label123.TabIndex = 35;
            this.label123.Text = "Width";
            // 
            // btnOfferSort
            // 
            this.btnOfferSort.BackgroundImage = global::MelroLor.ExternalResources.BritImage.A_Zsort;
            this.btnOfferSort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOfferSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOfferSort.Location = new System.Drawing.Point(798, 370);
            this.btnOfferSort.Name = "btnOfferSort";
            this.btnOfferSort.Size = new System.Drawing.Size(77, 78);
            this.btnOfferSort.TabIndex = 20;
            this.btnOfferSort.UseVisualStyleBackColor = true;
            // The handler names do not follow the control names: sort goes to button110_Click, and
            // the next two lines wire down and up to button111_Click and button112_Click.
            this.btnOfferSort.Click += new System.EventHandler(this.button110_Click);
            // 
            // btnOfferMoveDown
            // 
            this.btnOfferMoveDown.BackgroundImage = global::MelroLor.ExternalResources.BritImage.down;
            this.btnOfferMoveDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOfferMoveDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOfferMoveDown.Location = new System.Drawing.Point(797, 286);
            this.btnOfferMoveDown.Name = "btnOfferMoveDown";
            this.btnOfferMoveDown.Size = new System.Drawing.Size(77, 78);
            this.btnOfferMoveDown.TabIndex = 19;
            this.btnOfferMoveDown.UseVisualStyleBackColor = true;
            this.btnOfferMoveDown.Click += new System.EventHandler(this.button111_Click);
            // 
            // btnOfferMoveUp
            // 
            this.btnOfferMoveUp.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Up;
            this.btnOfferMoveUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOfferMoveUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOfferMoveUp.Location = new System.Drawing.Point(798, 199);
            this.btnOfferMoveUp.Name = "btnOfferMoveUp";
            this.btnOfferMoveUp.Size = new System.Drawing.Size(77, 79);
            this.btnOfferMoveUp.TabIndex = 18;
            this.btnOfferMoveUp.UseVisualStyleBackColor = true;
            this.btnOfferMoveUp.Click += new System.EventHandler(this.button112_Click);
            // 
            // panel58
            // 
            this.panel58.AutoScroll = true;
            // panel58 is a 26-pixel strip at y=588 that scrolls when its contents are wider than
            // 989 pixels.
            this.panel58.BackColor = System.Drawing.Color.LightGray;
            this.panel58.Location = new System.Drawing.Point(8, 588);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(989, 26);
            this.panel58.TabIndex = 17;
            // 
            // btnoffercolor3
            // 
            this.btnoffercolor3.BackColor = System.Drawing.Color.Yellow;
            this.btnoffercolor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnoffercolor3.ForeColor = System.Drawing.Color.Red;
            this.btnoffercolor3.Location = new System.Drawing.Point(881, 202);
            this.btnoffercolor3.Name = "btnoffercolor3";
            this.btnoffercolor3.Size = new System.Drawing.Size(104, 35);
            this.btnoffercolor3.TabIndex = 43;
            this.btnoffercolor3.Text = "Color 3";
            this.btnoffercolor3.UseVisualStyleBackColor = false;
            this.btnoffercolor3.Visible = false;
            // Clicks go to btnoffercolor3_Click.
            this.btnoffercolor3.Click += new System.EventHandler(this.btnoffercolor3_Click);
            // 
            // lbOffersList
            // 
            this.lbOffersList.BackColor = System.Drawing.Color.LightGray;
            // With a column width of 375 and a box width of 750, two columns show at once. At 23
            // pixels per item in 280 pixels, each column holds about 12 offers, so about 24 fit
            // before horizontal scrolling.
            this.lbOffersList.ColumnWidth = 375;
            this.lbOffersList.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbOffersList.FormattingEnabled = true;
            this.lbOffersList.HorizontalScrollbar = true;
            this.lbOffersList.ItemHeight = 23;
            this.lbOffersList.Location = new System.Drawing.Point(21, 110);
            this.lbOffersList.MultiColumn = true;
            this.lbOffersList.Name = "lbOffersList";
            this.lbOffersList.Size = new System.Drawing.Size(750, 280);
            this.lbOffersList.TabIndex = 16;
            // The handler name does not follow the control name, so this line is the only link
            // between lbOffersList and listBox50_SelectedIndexChanged.
            this.lbOffersList.SelectedIndexChanged += new System.EventHandler(this.listBox50_SelectedIndexChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            // label92 is hidden.
            this.label92.Location = new System.Drawing.Point(804, 530);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(89, 18);
            this.label92.TabIndex = 14;
            this.label92.Text = "ButtonIndex";
            this.label92.Visible = false;
            // 
            // btnoffercolor2
            // 
            this.btnoffercolor2.BackColor = System.Drawing.Color.Yellow;
            this.btnoffercolor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnoffercolor2.ForeColor = System.Drawing.Color.Red;
            this.btnoffercolor2.Location = new System.Drawing.Point(884, 243);
            this.btnoffercolor2.Name = "btnoffercolor2";
            this.btnoffercolor2.Size = new System.Drawing.Size(104, 35);
            this.btnoffercolor2.TabIndex = 42;
            this.btnoffercolor2.Text = "Color 2";
            this.btnoffercolor2.UseVisualStyleBackColor = false;
            this.btnoffercolor2.Visible = false;
            // Clicks go to btnoffercolor2_Click.
            this.btnoffercolor2.Click += new System.EventHandler(this.btnoffercolor2_Click);
            // 
            // listBox51
            // 
            this.listBox51.FormattingEnabled = true;
            // listBox51 and listBox52 are hidden, one item tall.
            this.listBox51.ItemHeight = 18;
            this.listBox51.Location = new System.Drawing.Point(807, 502);
            this.listBox51.Name = "listBox51";
            this.listBox51.Size = new System.Drawing.Size(120, 22);
            this.listBox51.TabIndex = 13;
            this.listBox51.Visible = false;
            // 
            // listBox52
            // 
            this.listBox52.FormattingEnabled = true;
            this.listBox52.ItemHeight = 18;
            this.listBox52.Location = new System.Drawing.Point(807, 474);
            this.listBox52.Name = "listBox52";
            this.listBox52.Size = new System.Drawing.Size(120, 22);
            this.listBox52.TabIndex = 12;
            this.listBox52.Visible = false;
            // 
            // panel59
            // 
            this.panel59.BackColor = System.Drawing.SystemColors.AppWorkspace;
            // panel59 collects the new, change and delete offer buttons along with eight
            // hidden-style list boxes and label93. Controls added earlier sit higher in the
            // stacking order, so listBox49 is in front of the controls added after it where they
            // overlap.
            this.panel59.Controls.Add(this.listBox49);
            this.panel59.Controls.Add(this.listBox48);
            this.panel59.Controls.Add(this.listBox47);
            this.panel59.Controls.Add(this.listBox46);
            this.panel59.Controls.Add(this.btnOfferChange);
            this.panel59.Controls.Add(this.btnNewOffer);
            this.panel59.Controls.Add(this.btnOfferDelete);
            this.panel59.Controls.Add(this.listBox53);
            this.panel59.Controls.Add(this.listBox54);
            this.panel59.Controls.Add(this.listBox55);
            this.panel59.Controls.Add(this.listBox56);
            this.panel59.Controls.Add(this.label93);
        }
    }
}
