/*
 * Configures WinForms controls that already exist as fields of settings_tab, without creating any.
 * Each control gets a location, size, Name, caption and tab index, and every push button captioned
 * K or Change gets a Click handler. The method also builds containment: Option3tab and Option2tab
 * each receive one panel, each panel receives a disabled header button and its group boxes, and
 * each box receives its rows of caption, input and K button. Every field must already hold an
 * instance, because the first property set on a null field throws NullReferenceException. Handlers
 * are attached with +=, so a second call on the same form would make every click run its handler
 * twice.
 */
using System.Windows.Forms;

namespace MelroLor.SharedObjects.Managment
{
    public partial class settings_tab : Form
    {
        /// <summary>
        /// Lays out the controls InitializeComponent creates but the other parts leave unplaced: the
        /// Yes/No prefix, order queue and order colour rows of the Option 3 tab, and the whole of the
        /// Option 1 and Option 2 tabs. Runs between InitializeDeliveryLayout and InitializeThemeLayout; the layouts it fills were
        /// suspended in InitializeComponent and are resumed in InitializeToolsLayout.
        /// </summary>
        private void InitializeOptionsLayout()
        {
            // Op4label1
            this.Op4label1.AutoSize = true;
            // Row captions in this block start at x 7. Because AutoSize was set just above, the
            // label measures itself from its Text and Font, so the Size given next is only a
            // starting value that the measured size replaces.
            this.Op4label1.Location = new System.Drawing.Point(7, 25);
            this.Op4label1.Name = "Op4label1";
            this.Op4label1.Size = new System.Drawing.Size(139, 18);
            this.Op4label1.TabIndex = 1;
            // In a WinForms caption a single ampersand marks the next character as a keyboard
            // mnemonic and is not drawn. Doubling it draws one literal ampersand, so this label
            // reads Half & Half Price. The same rule applies to every caption in this method
            // containing a doubled ampersand.
            this.Op4label1.Text = "Half && Half Price";
            // Op4label10
            this.Op4label10.AutoSize = true;
            // Heading for the two prefix rows that follow at y 140 and y 169. Being a plain
            // caption at x 7 like the row labels, it is told apart only by its text and by the
            // vertical gap above the rows.
            this.Op4label10.Location = new System.Drawing.Point(7, 110);
            this.Op4label10.Name = "Op4label10";
            this.Op4label10.Size = new System.Drawing.Size(122, 18);
            this.Op4label10.TabIndex = 2;
            this.Op4label10.Text = "Option Prefixes";
            // Op4label2
            this.Op4label2.AutoSize = true;
            // Row caption for the Yes prefix. Its top at 140 is three pixels below the field's top
            // at 137, which lines the caption text up with the text inside the field.
            this.Op4label2.Location = new System.Drawing.Point(7, 140);
            this.Op4label2.Name = "Op4label2";
            this.Op4label2.Size = new System.Drawing.Size(82, 18);
            this.Op4label2.TabIndex = 3;
            this.Op4label2.Text = "Yes Prefix";
            // Op4textBox1
            this.Op4textBox1.Location = new System.Drawing.Point(188, 137);
            this.Op4textBox1.Name = "Op4textBox1";
            this.Op4textBox1.Size = new System.Drawing.Size(60, 24);
            this.Op4textBox1.TabIndex = 4;
            // Op4buttonKYesPrefix
            this.Op4buttonKYesPrefix.Location = new System.Drawing.Point(254, 136);
            this.Op4buttonKYesPrefix.Name = "Op4buttonKYesPrefix";
            this.Op4buttonKYesPrefix.Size = new System.Drawing.Size(25, 23);
            this.Op4buttonKYesPrefix.TabIndex = 5;
            this.Op4buttonKYesPrefix.Text = "K";
            this.Op4buttonKYesPrefix.UseVisualStyleBackColor = true;
            // This subscription is what makes the K button act. Until this method has run, a click
            // raises Click with no subscriber. Afterwards each click calls
            // Op4buttonKYesPrefix_Click once, or more often if the method ran more than once.
            this.Op4buttonKYesPrefix.Click += new System.EventHandler(this.Op4buttonKYesPrefix_Click);
            // Op4label3
            this.Op4label3.AutoSize = true;
            // Caption for the No prefix row. It uses the same x 7 column as the Yes caption, so
            // the two captions form one left-aligned column.
            this.Op4label3.Location = new System.Drawing.Point(7, 169);
            this.Op4label3.Name = "Op4label3";
            this.Op4label3.Size = new System.Drawing.Size(73, 18);
            this.Op4label3.TabIndex = 6;
            this.Op4label3.Text = "No Prefix";
            // Op4textBox2
            this.Op4textBox2.Location = new System.Drawing.Point(188, 165);
            this.Op4textBox2.Name = "Op4textBox2";
            this.Op4textBox2.Size = new System.Drawing.Size(60, 24);
            this.Op4textBox2.TabIndex = 7;
            // Op4buttonNoPrefix
            this.Op4buttonNoPrefix.Location = new System.Drawing.Point(254, 166);
            this.Op4buttonNoPrefix.Name = "Op4buttonNoPrefix";
            this.Op4buttonNoPrefix.Size = new System.Drawing.Size(25, 23);
            this.Op4buttonNoPrefix.TabIndex = 8;
            this.Op4buttonNoPrefix.Text = "K";
            this.Op4buttonNoPrefix.UseVisualStyleBackColor = true;
            // Wires the No-row K button, one subscription per call, following the same pattern as
            // the Yes row above.
            this.Op4buttonNoPrefix.Click += new System.EventHandler(this.Op4buttonNoPrefix_Click);
            // Op4label11
            this.Op4label11.AutoSize = true;
            // Heading for the queue and colour rows that follow at y 347, 375 and 404. It leaves a
            // wide vertical gap below the prefix rows, which end near y 189.
            this.Op4label11.Location = new System.Drawing.Point(7, 320);
            this.Op4label11.Name = "Op4label11";
            this.Op4label11.Size = new System.Drawing.Size(90, 18);
            this.Op4label11.TabIndex = 9;
            this.Op4label11.Text = "Order Queue";
            // Op4label4
            this.Op4label4.AutoSize = true;
            this.Op4label4.Location = new System.Drawing.Point(7, 347);
            this.Op4label4.Name = "Op4label4";
            this.Op4label4.Size = new System.Drawing.Size(204, 18);
            // The caption is 204 pixels wide starting at x 7, so it ends at 211. That leaves 29
            // pixels before the value input at x 240, and a longer text would push past that point
            // and run under the input.
            this.Op4label4.TabIndex = 10;
            this.Op4label4.Text = "Orders Shown in the Queue";
            // Op4numericUpDown2
            this.Op4numericUpDown2.Location = new System.Drawing.Point(240, 344);
            this.Op4numericUpDown2.Name = "Op4numericUpDown2";
            this.Op4numericUpDown2.Size = new System.Drawing.Size(57, 24);
            this.Op4numericUpDown2.TabIndex = 11;
            // Op4button9
            this.Op4button9.Location = new System.Drawing.Point(303, 344);
            this.Op4button9.Name = "Op4button9";
            this.Op4button9.Size = new System.Drawing.Size(25, 23);
            this.Op4button9.TabIndex = 12;
            this.Op4button9.Text = "K";
            this.Op4button9.UseVisualStyleBackColor = true;
            // Wires the queue-row K button to Op4button9_Click, which runs each time the button is
            // clicked.
            this.Op4button9.Click += new System.EventHandler(this.Op4button9_Click);
            // Op4label8
            this.Op4label8.AutoSize = true;
            // Trailing unit word at x 334. With the caption on the left and the value in the
            // middle, the row reads as one phrase across the group.
            this.Op4label8.Location = new System.Drawing.Point(334, 347);
            this.Op4label8.Name = "Op4label8";
            this.Op4label8.Size = new System.Drawing.Size(49, 18);
            this.Op4label8.TabIndex = 13;
            this.Op4label8.Text = "orders";
            // Op4label5
            this.Op4label5.AutoSize = true;
            // Caption for the next row, 28 pixels below the queue caption at 347. That is the same
            // step as the inputs, 344 to 372, which keeps each caption level with its value.
            this.Op4label5.Location = new System.Drawing.Point(7, 375);
            this.Op4label5.Name = "Op4label5";
            this.Op4label5.Size = new System.Drawing.Size(196, 18);
            this.Op4label5.TabIndex = 14;
            this.Op4label5.Text = "Colour Orders Older Than";
            // Op4numericUpDown3
            this.Op4numericUpDown3.Location = new System.Drawing.Point(240, 372);
            this.Op4numericUpDown3.Name = "Op4numericUpDown3";
            this.Op4numericUpDown3.Size = new System.Drawing.Size(57, 24);
            this.Op4numericUpDown3.TabIndex = 15;
            // Op4button10
            this.Op4button10.Location = new System.Drawing.Point(303, 372);
            this.Op4button10.Name = "Op4button10";
            this.Op4button10.Size = new System.Drawing.Size(25, 23);
            this.Op4button10.TabIndex = 16;
            this.Op4button10.Text = "K";
            this.Op4button10.UseVisualStyleBackColor = true;
            // Wires this row's K button to Op4button10_Click. Each K button in this method has its
            // own handler, so no two rows share one.
            this.Op4button10.Click += new System.EventHandler(this.Op4button10_Click);
            // Op4label9
            this.Op4label9.AutoSize = true;
            // Unit caption in the same x 334 column as the orders label above. The row's wording
            // comes from text alone; this method links no value to a unit.
            this.Op4label9.Location = new System.Drawing.Point(334, 375);
            this.Op4label9.Name = "Op4label9";
            this.Op4label9.Size = new System.Drawing.Size(57, 18);
            this.Op4label9.TabIndex = 17;
            this.Op4label9.Text = "minutes";
            // Op4label6
            this.Op4label6.AutoSize = true;
            // Caption for the colour row. Its 180-pixel width ends at 187, well before the colour
            // box at x 240.
            this.Op4label6.Location = new System.Drawing.Point(7, 404);
            this.Op4label6.Name = "Op4label6";
            this.Op4label6.Size = new System.Drawing.Size(180, 18);
            this.Op4label6.TabIndex = 18;
            this.Op4label6.Text = "Colour of Older Orders";
            // Op4pictureBox1
            this.Op4pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The x of 240 and size of 57 by 24 match the value inputs above, so the colour box
            // sits in the same column as the numbers.
            this.Op4pictureBox1.Location = new System.Drawing.Point(240, 401);
            this.Op4pictureBox1.Name = "Op4pictureBox1";
            this.Op4pictureBox1.Size = new System.Drawing.Size(57, 24);
            // Excluded from keyboard tabbing and given no TabIndex here, so focus passes from the
            // row above straight to the Change button. The box only displays.
            this.Op4pictureBox1.TabStop = false;
            // Op4buttonchange
            this.Op4buttonchange.Location = new System.Drawing.Point(303, 400);
            this.Op4buttonchange.Name = "Op4buttonchange";
            // Wider than the 25-pixel K buttons so its word fits. Starting at x 303 in the
            // K-button column, it ends at 383. At 26 pixels tall against the box's 24, it reaches
            // one pixel above and one below the box.
            this.Op4buttonchange.Size = new System.Drawing.Size(80, 26);
            this.Op4buttonchange.TabIndex = 19;
            this.Op4buttonchange.Text = "Change";
            this.Op4buttonchange.UseVisualStyleBackColor = true;
            // The Change button's only behaviour comes from this subscription to
            // Op4buttonchange_Click.
            this.Op4buttonchange.Click += new System.EventHandler(this.Op4buttonchange_Click);
            // Op4buttonheader
            this.Op4buttonheader.AutoSize = true;
            this.Op4buttonheader.BackColor = System.Drawing.SystemColors.InactiveCaption;
            // Disabled, so the banner can be neither clicked nor focused. A disabled button draws
            // its caption in the system's greyed disabled colour rather than the normal text
            // colour.
            this.Op4buttonheader.Enabled = false;
            // The size is 11.25 points, bold. GraphicsUnit.Point makes that size independent of
            // pixel density, and the final argument is the GDI character set. Each header line in
            // this method builds its own Font instance.
            this.Op4buttonheader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Op4buttonheader.TabStop = false;
            // At 0,0 and 974 wide, the banner spans the top of its container. Every group box
            // below starts at y 40, 6 pixels under the banner's 34-pixel height, so the banner
            // overlaps nothing.
            this.Op4buttonheader.Location = new System.Drawing.Point(0, 0);
            this.Op4buttonheader.Name = "Op4buttonheader";
            this.Op4buttonheader.Size = new System.Drawing.Size(974, 34);
            this.Op4buttonheader.TabIndex = 20;
            this.Op4buttonheader.Text = "Option 3 Settings";
            // Must be false for the InactiveCaption BackColor to show. With the visual-style
            // background on, the themed button face is painted and BackColor is ignored.
            this.Op4buttonheader.UseVisualStyleBackColor = false;
            // Option3tab
            this.Option3tab.Controls.Add(this.Op3panel1);
            this.Option3tab.BackColor = System.Drawing.Color.WhiteSmoke;
            // Once the page belongs to a TabControl, the TabControl sets the page's bounds to its
            // own display area, so these Location and Size values are replaced then.
            this.Option3tab.Location = new System.Drawing.Point(4, 27);
            this.Option3tab.Name = "Option3tab";
            this.Option3tab.Size = new System.Drawing.Size(985, 651);
            // Page order in a TabControl follows the order of its TabPages collection, not
            // TabIndex, so changing this value does not move the tab.
            this.Option3tab.TabIndex = 2;
            // The spaces on each side pad the tab header and make it wider. The user sees the
            // caption Option 2 while the field is Option3tab, so search by field name, not by
            // caption, when changing this page.
            this.Option3tab.Text = "    Option 2    ";
            // Op3panel1
            this.Op3panel1.Controls.Add(this.groupBox25);
            this.Op3panel1.Controls.Add(this.groupBox11);
            this.Op3panel1.Controls.Add(this.groupBox9);
            this.Op3panel1.Controls.Add(this.groupBox10);
            this.Op3panel1.Controls.Add(this.button4);
            // The panel covers the page from y 3 to 591. On the 651-pixel page, the WhiteSmoke
            // page colour therefore shows in a 60-pixel strip below the panel's lighter colour.
            this.Op3panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Op3panel1.Location = new System.Drawing.Point(3, 3);
            this.Op3panel1.Name = "Op3panel1";
            // The left column of boxes runs from x 9 to 479 and the right column from 490 to 967.
            // Both fit inside this 976-pixel width, with 9 pixels spare on the right.
            this.Op3panel1.Size = new System.Drawing.Size(976, 588);
            this.Op3panel1.TabIndex = 0;
            // button4
            this.button4.AutoSize = true;
            this.button4.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.button4.Enabled = false;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.TabStop = false;
            this.button4.Location = new System.Drawing.Point(0, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(974, 34);
            this.button4.TabIndex = 1;
            // The banner text matches this page's tab caption, Option 2, not the Option3tab field
            // name.
            this.button4.Text = "Option 2 Settings";
            this.button4.UseVisualStyleBackColor = false;
            // groupBox25
            this.groupBox25.Controls.Add(this.chkUserLoginRequired);
            this.groupBox25.Controls.Add(this.chkForceReLogin);
            this.groupBox25.Controls.Add(this.label101);
            this.groupBox25.Controls.Add(this.chkforcepayment);
            this.groupBox25.Controls.Add(this.label27);
            this.groupBox25.Controls.Add(this.chkforcecustomerdetail);
            this.groupBox25.Controls.Add(this.label72);
            this.groupBox25.Controls.Add(this.nudOrderStartNo);
            // Starts 6 pixels below the 34-pixel banner. Its 185-pixel height ends at 225, and
            // groupBox9 begins 6 pixels later at 231.
            this.groupBox25.Location = new System.Drawing.Point(9, 40);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(470, 185);
            // Shares TabIndex 2 with groupBox9 in the same panel. With equal indices, tabbing
            // takes the one earlier in the panel's Controls collection first, and groupBox25 was
            // added first.
            this.groupBox25.TabIndex = 2;
            // A group box takes no focus itself. Tabbing enters it and moves through its children
            // by their TabIndex values, which run 0 to 7 here.
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Login && Order Options";
            // chkUserLoginRequired
            this.chkUserLoginRequired.AutoSize = true;
            // The captioned checkboxes stack at x 15, stepping 28 pixels from y 28 to 56.
            this.chkUserLoginRequired.Location = new System.Drawing.Point(15, 28);
            this.chkUserLoginRequired.Name = "chkUserLoginRequired";
            this.chkUserLoginRequired.Size = new System.Drawing.Size(355, 22);
            this.chkUserLoginRequired.TabIndex = 0;
            this.chkUserLoginRequired.Text = "User Login Required For The First Order";
            this.chkUserLoginRequired.UseVisualStyleBackColor = true;
            // chkForceReLogin
            this.chkForceReLogin.AutoSize = true;
            this.chkForceReLogin.Location = new System.Drawing.Point(15, 56);
            this.chkForceReLogin.Name = "chkForceReLogin";
            this.chkForceReLogin.Size = new System.Drawing.Size(270, 22);
            this.chkForceReLogin.TabIndex = 1;
            this.chkForceReLogin.Text = "Force Re-Login For Each Order";
            this.chkForceReLogin.UseVisualStyleBackColor = true;
            // label101
            this.label101.AutoSize = true;
            // Caption for the uncaptioned checkbox on its right. Starting at x 15 with a width of
            // 295, it ends at 310, leaving room before the box at 420.
            this.label101.Location = new System.Drawing.Point(15, 88);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(295, 18);
            this.label101.TabIndex = 2;
            this.label101.Text = "Force Payment Before Saving An Order";
            // chkforcepayment
            this.chkforcepayment.AutoSize = true;
            // A caption-less box at x 420, far to the right of its caption. Its top is 2 pixels
            // below label101's 88, which centres the small glyph on the text. Clicking label101
            // does not toggle it, because the two are separate controls.
            this.chkforcepayment.Location = new System.Drawing.Point(420, 90);
            this.chkforcepayment.Name = "chkforcepayment";
            // With no Text, AutoSize leaves only the check glyph, which is why the size is just 15
            // by 14.
            this.chkforcepayment.Size = new System.Drawing.Size(15, 14);
            this.chkforcepayment.TabIndex = 3;
            this.chkforcepayment.UseVisualStyleBackColor = true;
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 118);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(303, 18);
            this.label27.TabIndex = 4;
            this.label27.Text = "Force Customer Details On Every Order";
            // chkforcecustomerdetail
            this.chkforcecustomerdetail.AutoSize = true;
            // Same pairing as the payment row: uncaptioned, 30 pixels lower, and lined up by a
            // 2-pixel offset from label27 at 118.
            this.chkforcecustomerdetail.Location = new System.Drawing.Point(420, 120);
            this.chkforcecustomerdetail.Name = "chkforcecustomerdetail";
            this.chkforcecustomerdetail.Size = new System.Drawing.Size(15, 14);
            this.chkforcecustomerdetail.TabIndex = 5;
            this.chkforcecustomerdetail.UseVisualStyleBackColor = true;
            // label72
            this.label72.AutoSize = true;
            // Caption top at 150, three pixels below the start-number input at 147, matching the
            // caption-to-field offset used for text fields throughout this method.
            this.label72.Location = new System.Drawing.Point(15, 150);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(147, 18);
            this.label72.TabIndex = 6;
            this.label72.Text = "Order Start Number";
            // nudOrderStartNo
            this.nudOrderStartNo.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            // The Maximum just assigned uses the four-int decimal constructor of low, middle and
            // high 32 bits plus flags. With 999999 in the low word and zero elsewhere, it is a
            // positive value with no scale, exactly 999999. Placed at x 330 and 100 wide, the
            // input ends at 430.
            this.nudOrderStartNo.Location = new System.Drawing.Point(330, 147);
            this.nudOrderStartNo.Name = "nudOrderStartNo";
            this.nudOrderStartNo.Size = new System.Drawing.Size(100, 24);
            this.nudOrderStartNo.TabIndex = 7;
            // groupBox9
            this.groupBox9.Controls.Add(this.chkDisplayPrevOrders);
            this.groupBox9.Controls.Add(this.chkOpenDriverPaymentTill);
            this.groupBox9.Controls.Add(this.chkDisableGeneralItem);
            // From y 231 with a height of 120, the box ends at 351, leaving a 6-pixel gap before
            // groupBox10 at 357. These 6-pixel gaps run through the whole left column.
            this.groupBox9.Location = new System.Drawing.Point(9, 231);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(470, 120);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Other Options";
            // chkDisplayPrevOrders
            this.chkDisplayPrevOrders.AutoSize = true;
            // Rows step 28 pixels from 28 to 84. The last 22-pixel checkbox ends at 106, inside
            // the 120-pixel box.
            this.chkDisplayPrevOrders.Location = new System.Drawing.Point(15, 28);
            this.chkDisplayPrevOrders.Name = "chkDisplayPrevOrders";
            this.chkDisplayPrevOrders.Size = new System.Drawing.Size(219, 22);
            this.chkDisplayPrevOrders.TabIndex = 0;
            this.chkDisplayPrevOrders.Text = "Display Previous Orders";
            this.chkDisplayPrevOrders.UseVisualStyleBackColor = true;
            // chkOpenDriverPaymentTill
            this.chkOpenDriverPaymentTill.AutoSize = true;
            this.chkOpenDriverPaymentTill.Location = new System.Drawing.Point(15, 56);
            this.chkOpenDriverPaymentTill.Name = "chkOpenDriverPaymentTill";
            this.chkOpenDriverPaymentTill.Size = new System.Drawing.Size(253, 22);
            this.chkOpenDriverPaymentTill.TabIndex = 1;
            this.chkOpenDriverPaymentTill.Text = "Open Till On Driver Payment";
            this.chkOpenDriverPaymentTill.UseVisualStyleBackColor = true;
            // chkDisableGeneralItem
            this.chkDisableGeneralItem.AutoSize = true;
            this.chkDisableGeneralItem.Location = new System.Drawing.Point(15, 84);
            this.chkDisableGeneralItem.Name = "chkDisableGeneralItem";
            this.chkDisableGeneralItem.Size = new System.Drawing.Size(287, 22);
            this.chkDisableGeneralItem.TabIndex = 2;
            this.chkDisableGeneralItem.Text = "Disable The General Item Button";
            this.chkDisableGeneralItem.UseVisualStyleBackColor = true;
            // groupBox10
            this.groupBox10.Controls.Add(this.label38);
            this.groupBox10.Controls.Add(this.DeliveryDescription);
            this.groupBox10.Controls.Add(this.button17);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.CollectionDescription);
            this.groupBox10.Controls.Add(this.button23);
            this.groupBox10.Controls.Add(this.label48);
            this.groupBox10.Controls.Add(this.TakeawayDescription);
            this.groupBox10.Controls.Add(this.button24);
            this.groupBox10.Controls.Add(this.label49);
            this.groupBox10.Controls.Add(this.EatInDescription);
            this.groupBox10.Controls.Add(this.button25);
            this.groupBox10.Controls.Add(this.label50);
            this.groupBox10.Controls.Add(this.WebDelDes);
            this.groupBox10.Controls.Add(this.button26);
            this.groupBox10.Controls.Add(this.label51);
            this.groupBox10.Controls.Add(this.WebColDes);
            this.groupBox10.Controls.Add(this.button27);
            // From y 357 with a height of 215, the box ends at 572. That is the same bottom as
            // groupBox11 in the right column, so the two columns finish level.
            this.groupBox10.Location = new System.Drawing.Point(9, 357);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(470, 215);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Order Type Descriptions";
            // label38
            this.label38.AutoSize = true;
            // Caption top at 31, three pixels below the field at 28, the offset every row in this
            // box repeats.
            this.label38.Location = new System.Drawing.Point(15, 31);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 18);
            this.label38.TabIndex = 0;
            this.label38.Text = "Delivery";
            // DeliveryDescription
            this.DeliveryDescription.Location = new System.Drawing.Point(170, 28);
            this.DeliveryDescription.Name = "DeliveryDescription";
            this.DeliveryDescription.Size = new System.Drawing.Size(220, 24);
            this.DeliveryDescription.TabIndex = 1;
            // button17
            this.button17.Location = new System.Drawing.Point(396, 27);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(30, 26);
            this.button17.TabIndex = 2;
            this.button17.Text = "K";
            this.button17.UseVisualStyleBackColor = true;
            // Each row's K button is bound to its own handler, button17 to button27 with gaps in
            // the numbering. Click behaviour is therefore set per row, never shared across rows.
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // label47
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(15, 61);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(82, 18);
            this.label47.TabIndex = 3;
            this.label47.Text = "Collection";
            // CollectionDescription
            this.CollectionDescription.Location = new System.Drawing.Point(170, 58);
            this.CollectionDescription.Name = "CollectionDescription";
            this.CollectionDescription.Size = new System.Drawing.Size(220, 24);
            this.CollectionDescription.TabIndex = 4;
            // button23
            this.button23.Location = new System.Drawing.Point(396, 57);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(30, 26);
            this.button23.TabIndex = 5;
            this.button23.Text = "K";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // label48
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 91);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 18);
            this.label48.TabIndex = 6;
            this.label48.Text = "Takeaway";
            // TakeawayDescription
            this.TakeawayDescription.Location = new System.Drawing.Point(170, 88);
            this.TakeawayDescription.Name = "TakeawayDescription";
            this.TakeawayDescription.Size = new System.Drawing.Size(220, 24);
            this.TakeawayDescription.TabIndex = 7;
            // button24
            this.button24.Location = new System.Drawing.Point(396, 87);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(30, 26);
            this.button24.TabIndex = 8;
            this.button24.Text = "K";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // label49
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 121);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(49, 18);
            this.label49.TabIndex = 9;
            this.label49.Text = "Eat In";
            // EatInDescription
            this.EatInDescription.Location = new System.Drawing.Point(170, 118);
            this.EatInDescription.Name = "EatInDescription";
            this.EatInDescription.Size = new System.Drawing.Size(220, 24);
            this.EatInDescription.TabIndex = 10;
            // button25
            this.button25.Location = new System.Drawing.Point(396, 117);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(30, 26);
            this.button25.TabIndex = 11;
            this.button25.Text = "K";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // label50
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 151);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(98, 18);
            this.label50.TabIndex = 12;
            this.label50.Text = "Web Delivery";
            // WebDelDes
            this.WebDelDes.Location = new System.Drawing.Point(170, 148);
            // WebDelDes and WebColDes use the same 170 and 396 columns and 220 width as the four
            // description fields above, despite their shorter names.
            this.WebDelDes.Name = "WebDelDes";
            this.WebDelDes.Size = new System.Drawing.Size(220, 24);
            this.WebDelDes.TabIndex = 13;
            // button26
            this.button26.Location = new System.Drawing.Point(396, 147);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(30, 26);
            this.button26.TabIndex = 14;
            this.button26.Text = "K";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // label51
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(15, 181);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(114, 18);
            this.label51.TabIndex = 15;
            this.label51.Text = "Web Collection";
            // WebColDes
            this.WebColDes.Location = new System.Drawing.Point(170, 178);
            this.WebColDes.Name = "WebColDes";
            this.WebColDes.Size = new System.Drawing.Size(220, 24);
            this.WebColDes.TabIndex = 16;
            // button27
            this.button27.Location = new System.Drawing.Point(396, 177);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(30, 26);
            this.button27.TabIndex = 17;
            this.button27.Text = "K";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // groupBox11
            this.groupBox11.Controls.Add(this.PWDriverScreen);
            this.groupBox11.Controls.Add(this.PWDriverPayment);
            this.groupBox11.Controls.Add(this.PWDriverAnalysis);
            this.groupBox11.Controls.Add(this.PWTakingPay);
            this.groupBox11.Controls.Add(this.PWEditPAy);
            this.groupBox11.Controls.Add(this.PWCancel);
            this.groupBox11.Controls.Add(this.chkPPRefundOrder);
            this.groupBox11.Controls.Add(this.PWDiscount);
            this.groupBox11.Controls.Add(this.chkPWChangePrice);
            this.groupBox11.Controls.Add(this.PWDataExport);
            this.groupBox11.Controls.Add(this.PWTimeSheet);
            this.groupBox11.Controls.Add(this.PWMaintenance);
            this.groupBox11.Controls.Add(this.PPEditCustomer);
            this.groupBox11.Controls.Add(this.PPDeleteCustomer);
            this.groupBox11.Controls.Add(this.PWGeneralItem);
            // Right column, from x 490 to 967. Its 532-pixel height ends at 572, level with the
            // left column's groupBox10.
            this.groupBox11.Location = new System.Drawing.Point(490, 40);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(477, 532);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Password Protect";
            // PWDriverScreen
            this.PWDriverScreen.AutoSize = true;
            // Rows step 32 pixels from 30 to 478, indented to x 20. The last 22-pixel box ends at
            // 500, inside the 532-pixel group. TabIndex runs 0 to 14 in the same top-to-bottom
            // order.
            this.PWDriverScreen.Location = new System.Drawing.Point(20, 30);
            this.PWDriverScreen.Name = "PWDriverScreen";
            this.PWDriverScreen.Size = new System.Drawing.Size(134, 22);
            this.PWDriverScreen.TabIndex = 0;
            this.PWDriverScreen.Text = "Driver Screen";
            this.PWDriverScreen.UseVisualStyleBackColor = true;
            // PWDriverPayment
            this.PWDriverPayment.AutoSize = true;
            this.PWDriverPayment.Location = new System.Drawing.Point(20, 62);
            this.PWDriverPayment.Name = "PWDriverPayment";
            this.PWDriverPayment.Size = new System.Drawing.Size(143, 22);
            this.PWDriverPayment.TabIndex = 1;
            this.PWDriverPayment.Text = "Driver Payment";
            this.PWDriverPayment.UseVisualStyleBackColor = true;
            // PWDriverAnalysis
            this.PWDriverAnalysis.AutoSize = true;
            this.PWDriverAnalysis.Location = new System.Drawing.Point(20, 94);
            this.PWDriverAnalysis.Name = "PWDriverAnalysis";
            this.PWDriverAnalysis.Size = new System.Drawing.Size(151, 22);
            this.PWDriverAnalysis.TabIndex = 2;
            this.PWDriverAnalysis.Text = "Driver Analysis";
            this.PWDriverAnalysis.UseVisualStyleBackColor = true;
            // PWTakingPay
            this.PWTakingPay.AutoSize = true;
            this.PWTakingPay.Location = new System.Drawing.Point(20, 126);
            this.PWTakingPay.Name = "PWTakingPay";
            this.PWTakingPay.Size = new System.Drawing.Size(185, 22);
            this.PWTakingPay.TabIndex = 3;
            this.PWTakingPay.Text = "Takings And Reports";
            this.PWTakingPay.UseVisualStyleBackColor = true;
            // PWEditPAy
            this.PWEditPAy.AutoSize = true;
            this.PWEditPAy.Location = new System.Drawing.Point(20, 158);
            this.PWEditPAy.Name = "PWEditPAy";
            this.PWEditPAy.Size = new System.Drawing.Size(109, 22);
            this.PWEditPAy.TabIndex = 4;
            this.PWEditPAy.Text = "Edit Order";
            this.PWEditPAy.UseVisualStyleBackColor = true;
            // PWCancel
            this.PWCancel.AutoSize = true;
            this.PWCancel.Location = new System.Drawing.Point(20, 190);
            this.PWCancel.Name = "PWCancel";
            this.PWCancel.Size = new System.Drawing.Size(126, 22);
            this.PWCancel.TabIndex = 5;
            this.PWCancel.Text = "Cancel Order";
            this.PWCancel.UseVisualStyleBackColor = true;
            // chkPPRefundOrder
            this.chkPPRefundOrder.AutoSize = true;
            this.chkPPRefundOrder.Location = new System.Drawing.Point(20, 222);
            this.chkPPRefundOrder.Name = "chkPPRefundOrder";
            this.chkPPRefundOrder.Size = new System.Drawing.Size(126, 22);
            this.chkPPRefundOrder.TabIndex = 6;
            this.chkPPRefundOrder.Text = "Refund Order";
            this.chkPPRefundOrder.UseVisualStyleBackColor = true;
            // PWDiscount
            this.PWDiscount.AutoSize = true;
            this.PWDiscount.Location = new System.Drawing.Point(20, 254);
            this.PWDiscount.Name = "PWDiscount";
            this.PWDiscount.Size = new System.Drawing.Size(92, 22);
            this.PWDiscount.TabIndex = 7;
            this.PWDiscount.Text = "Discount";
            this.PWDiscount.UseVisualStyleBackColor = true;
            // chkPWChangePrice
            this.chkPWChangePrice.AutoSize = true;
            this.chkPWChangePrice.Location = new System.Drawing.Point(20, 286);
            this.chkPWChangePrice.Name = "chkPWChangePrice";
            this.chkPWChangePrice.Size = new System.Drawing.Size(126, 22);
            this.chkPWChangePrice.TabIndex = 8;
            this.chkPWChangePrice.Text = "Change Price";
            this.chkPWChangePrice.UseVisualStyleBackColor = true;
            // PWDataExport
            this.PWDataExport.AutoSize = true;
            this.PWDataExport.Location = new System.Drawing.Point(20, 318);
            this.PWDataExport.Name = "PWDataExport";
            this.PWDataExport.Size = new System.Drawing.Size(117, 22);
            this.PWDataExport.TabIndex = 9;
            this.PWDataExport.Text = "Export Data";
            this.PWDataExport.UseVisualStyleBackColor = true;
            // PWTimeSheet
            this.PWTimeSheet.AutoSize = true;
            this.PWTimeSheet.Location = new System.Drawing.Point(20, 350);
            this.PWTimeSheet.Name = "PWTimeSheet";
            this.PWTimeSheet.Size = new System.Drawing.Size(109, 22);
            this.PWTimeSheet.TabIndex = 10;
            this.PWTimeSheet.Text = "Time Sheet";
            this.PWTimeSheet.UseVisualStyleBackColor = true;
            // PWMaintenance
            this.PWMaintenance.AutoSize = true;
            this.PWMaintenance.Location = new System.Drawing.Point(20, 382);
            this.PWMaintenance.Name = "PWMaintenance";
            this.PWMaintenance.Size = new System.Drawing.Size(194, 22);
            this.PWMaintenance.TabIndex = 11;
            this.PWMaintenance.Text = "Management And Setup";
            this.PWMaintenance.UseVisualStyleBackColor = true;
            // PPEditCustomer
            this.PPEditCustomer.AutoSize = true;
            this.PPEditCustomer.Location = new System.Drawing.Point(20, 414);
            this.PPEditCustomer.Name = "PPEditCustomer";
            this.PPEditCustomer.Size = new System.Drawing.Size(134, 22);
            this.PPEditCustomer.TabIndex = 12;
            this.PPEditCustomer.Text = "Edit Customer";
            this.PPEditCustomer.UseVisualStyleBackColor = true;
            // PPDeleteCustomer
            this.PPDeleteCustomer.AutoSize = true;
            this.PPDeleteCustomer.Location = new System.Drawing.Point(20, 446);
            this.PPDeleteCustomer.Name = "PPDeleteCustomer";
            this.PPDeleteCustomer.Size = new System.Drawing.Size(151, 22);
            this.PPDeleteCustomer.TabIndex = 13;
            this.PPDeleteCustomer.Text = "Delete Customer";
            this.PPDeleteCustomer.UseVisualStyleBackColor = true;
            // PWGeneralItem
            this.PWGeneralItem.AutoSize = true;
            this.PWGeneralItem.Location = new System.Drawing.Point(20, 478);
            this.PWGeneralItem.Name = "PWGeneralItem";
            this.PWGeneralItem.Size = new System.Drawing.Size(126, 22);
            this.PWGeneralItem.TabIndex = 14;
            this.PWGeneralItem.Text = "General Item";
            this.PWGeneralItem.UseVisualStyleBackColor = true;
            // Option2tab
            this.Option2tab.Controls.Add(this.Op2panel1);
            this.Option2tab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Option2tab.Location = new System.Drawing.Point(4, 27);
            this.Option2tab.Name = "Option2tab";
            this.Option2tab.Size = new System.Drawing.Size(985, 651);
            // As with the other page, TabIndex does not decide where this tab appears among the
            // pages.
            this.Option2tab.TabIndex = 1;
            this.Option2tab.Text = "    Option 1    ";
            // Op2panel1
            this.Op2panel1.Controls.Add(this.groupBox16);
            this.Op2panel1.Controls.Add(this.groupBox24);
            this.Op2panel1.Controls.Add(this.groupBox7);
            this.Op2panel1.Controls.Add(this.groupBox8);
            this.Op2panel1.Controls.Add(this.groupBox6);
            this.Op2panel1.Controls.Add(this.button6);
            this.Op2panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Op2panel1.Location = new System.Drawing.Point(3, 3);
            this.Op2panel1.Name = "Op2panel1";
            this.Op2panel1.Size = new System.Drawing.Size(976, 588);
            this.Op2panel1.TabIndex = 0;
            // button6
            this.button6.AutoSize = true;
            this.button6.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.button6.Enabled = false;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.TabStop = false;
            this.button6.Location = new System.Drawing.Point(0, 0);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(974, 34);
            // TabIndex 5 has no effect on keyboard order, because TabStop is off and the button is
            // disabled, so it is always skipped.
            this.button6.TabIndex = 5;
            this.button6.Text = "Option 1 Settings";
            this.button6.UseVisualStyleBackColor = false;
            // groupBox16
            this.groupBox16.Controls.Add(this.label69);
            this.groupBox16.Controls.Add(this.txtaddressURL);
            this.groupBox16.Controls.Add(this.label70);
            this.groupBox16.Controls.Add(this.txtlocalApiKey);
            this.groupBox16.Controls.Add(this.label71);
            this.groupBox16.Controls.Add(this.txtsmsPassword);
            this.groupBox16.Controls.Add(this.label98);
            this.groupBox16.Controls.Add(this.txtSenderId);
            this.groupBox16.Controls.Add(this.label99);
            // The left column here steps 6 pixels between boxes: 40 to 210, 216 to 366, 372 to
            // 582.
            this.groupBox16.Location = new System.Drawing.Point(9, 40);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(470, 170);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Text Messages (SMS)";
            // label69
            this.label69.AutoSize = true;
            // Captions in this box sit at x 15, and the inputs start at x 140, stepping 31 pixels
            // from 25 to 118.
            this.label69.Location = new System.Drawing.Point(15, 28);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(90, 18);
            this.label69.TabIndex = 0;
            this.label69.Text = "Gateway URL";
            // txtaddressURL
            this.txtaddressURL.FormattingEnabled = true;
            this.txtaddressURL.Items.AddRange(new object[] {
            "https://api.txtlocal.com/send/"});
            this.txtaddressURL.Location = new System.Drawing.Point(140, 25);
            this.txtaddressURL.Name = "txtaddressURL";
            // 26 pixels tall against the 24 of the text boxes below, so this row is two pixels
            // taller than the others.
            this.txtaddressURL.Size = new System.Drawing.Size(310, 26);
            this.txtaddressURL.TabIndex = 1;
            // label70
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(15, 59);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(57, 18);
            this.label70.TabIndex = 2;
            this.label70.Text = "API Key";
            // txtlocalApiKey
            this.txtlocalApiKey.Location = new System.Drawing.Point(140, 56);
            this.txtlocalApiKey.Name = "txtlocalApiKey";
            this.txtlocalApiKey.Size = new System.Drawing.Size(310, 24);
            this.txtlocalApiKey.TabIndex = 3;
            // label71
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(15, 90);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(65, 18);
            this.label71.TabIndex = 4;
            this.label71.Text = "Password";
            // txtsmsPassword
            this.txtsmsPassword.PasswordChar = '*';
            this.txtsmsPassword.Location = new System.Drawing.Point(140, 87);
            this.txtsmsPassword.Name = "txtsmsPassword";
            this.txtsmsPassword.Size = new System.Drawing.Size(310, 24);
            this.txtsmsPassword.TabIndex = 5;
            // label98
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(15, 121);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(90, 18);
            this.label98.TabIndex = 6;
            this.label98.Text = "Sender Name";
            // txtSenderId
            this.txtSenderId.Location = new System.Drawing.Point(140, 118);
            this.txtSenderId.Name = "txtSenderId";
            // Narrower than the fields above, 150 pixels, ending at 290, so that label99 at 296
            // can sit on the same row as a trailing caption.
            this.txtSenderId.Size = new System.Drawing.Size(150, 24);
            this.txtSenderId.TabIndex = 7;
            // label99
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(296, 121);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(147, 18);
            this.label99.TabIndex = 8;
            this.label99.Text = "shown on the texts";
            // groupBox24
            this.groupBox24.Controls.Add(this.UseMemberScheme);
            this.groupBox24.Controls.Add(this.label46);
            this.groupBox24.Controls.Add(this.Op2UpDown3);
            this.groupBox24.Controls.Add(this.button20);
            this.groupBox24.Controls.Add(this.label30);
            this.groupBox24.Controls.Add(this.ResetPoint);
            this.groupBox24.Controls.Add(this.button18);
            this.groupBox24.Controls.Add(this.label31);
            this.groupBox24.Controls.Add(this.comboBox1);
            this.groupBox24.Location = new System.Drawing.Point(9, 216);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(470, 150);
            this.groupBox24.TabIndex = 1;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Member Scheme";
            // UseMemberScheme
            this.UseMemberScheme.AutoSize = true;
            this.UseMemberScheme.Location = new System.Drawing.Point(15, 28);
            this.UseMemberScheme.Name = "UseMemberScheme";
            this.UseMemberScheme.Size = new System.Drawing.Size(168, 22);
            this.UseMemberScheme.TabIndex = 0;
            this.UseMemberScheme.Text = "Use Member Scheme";
            this.UseMemberScheme.UseVisualStyleBackColor = true;
            // label46
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(15, 60);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(180, 18);
            this.label46.TabIndex = 1;
            this.label46.Text = "Points Per Pound Spent";
            // Op2UpDown3
            this.Op2UpDown3.Location = new System.Drawing.Point(270, 57);
            this.Op2UpDown3.Name = "Op2UpDown3";
            this.Op2UpDown3.Size = new System.Drawing.Size(70, 24);
            this.Op2UpDown3.TabIndex = 2;
            // button20
            this.button20.Location = new System.Drawing.Point(346, 56);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(30, 26);
            this.button20.TabIndex = 3;
            this.button20.Text = "K";
            this.button20.UseVisualStyleBackColor = true;
            // Binds this row's K button to button20_Click.
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 91);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(229, 18);
            this.label30.TabIndex = 4;
            this.label30.Text = "Reset Points When They Reach";
            // ResetPoint
            this.ResetPoint.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // The Maximum just assigned follows the same four-int pattern: 100000 in the low word,
            // zero high words and zero flags give exactly 100000. This method sets no minimum or
            // starting value.
            this.ResetPoint.Location = new System.Drawing.Point(270, 88);
            this.ResetPoint.Name = "ResetPoint";
            this.ResetPoint.Size = new System.Drawing.Size(70, 24);
            this.ResetPoint.TabIndex = 5;
            // button18
            this.button18.Location = new System.Drawing.Point(346, 87);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(30, 26);
            this.button18.TabIndex = 6;
            this.button18.Text = "K";
            this.button18.UseVisualStyleBackColor = true;
            // Binds the reset row's K button to button18_Click.
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 122);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(106, 18);
            this.label31.TabIndex = 7;
            this.label31.Text = "Member Reward";
            // comboBox1
            this.comboBox1.FormattingEnabled = true;
            // DropDownList allows only picking an existing item, never typing one. This method
            // adds no items, so until items are added SelectedIndex stays -1 and SelectedItem
            // stays null.
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(270, 119);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 26);
            this.comboBox1.TabIndex = 8;
            // groupBox7
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.txtAreaCode1);
            this.groupBox7.Controls.Add(this.button14);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.txtAreaCode2);
            this.groupBox7.Controls.Add(this.button48);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.txtAreaCode3);
            this.groupBox7.Controls.Add(this.button49);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.txtAreaCode4);
            this.groupBox7.Controls.Add(this.button50);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Controls.Add(this.txtDefaultPostCode);
            this.groupBox7.Controls.Add(this.button15);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.nudNoofTelLines);
            this.groupBox7.Controls.Add(this.chkCheckTotalTelDigits);
            this.groupBox7.Location = new System.Drawing.Point(9, 372);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(470, 210);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Telephone And Post Code";
            // label36
            this.label36.AutoSize = true;
            // Caption top at 29, three pixels below its field at 26; each row in this box keeps
            // that offset.
            this.label36.Location = new System.Drawing.Point(15, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 18);
            this.label36.TabIndex = 0;
            this.label36.Text = "Area Code 1";
            // txtAreaCode1
            this.txtAreaCode1.Location = new System.Drawing.Point(170, 26);
            this.txtAreaCode1.Name = "txtAreaCode1";
            this.txtAreaCode1.Size = new System.Drawing.Size(110, 24);
            this.txtAreaCode1.TabIndex = 1;
            // button14
            this.button14.Location = new System.Drawing.Point(286, 25);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(30, 26);
            this.button14.TabIndex = 2;
            this.button14.Text = "K";
            this.button14.UseVisualStyleBackColor = true;
            // Each of the five K buttons in this box has its own handler, button14, button48,
            // button49, button50 and button15, so the rows are wired independently.
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 58);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 18);
            this.label19.TabIndex = 3;
            this.label19.Text = "Area Code 2";
            // txtAreaCode2
            this.txtAreaCode2.Location = new System.Drawing.Point(170, 55);
            this.txtAreaCode2.Name = "txtAreaCode2";
            this.txtAreaCode2.Size = new System.Drawing.Size(110, 24);
            this.txtAreaCode2.TabIndex = 4;
            // button48
            this.button48.Location = new System.Drawing.Point(286, 54);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(30, 26);
            this.button48.TabIndex = 5;
            this.button48.Text = "K";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 87);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 18);
            this.label20.TabIndex = 6;
            this.label20.Text = "Area Code 3";
            // txtAreaCode3
            this.txtAreaCode3.Location = new System.Drawing.Point(170, 84);
            this.txtAreaCode3.Name = "txtAreaCode3";
            this.txtAreaCode3.Size = new System.Drawing.Size(110, 24);
            this.txtAreaCode3.TabIndex = 7;
            // button49
            this.button49.Location = new System.Drawing.Point(286, 83);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(30, 26);
            this.button49.TabIndex = 8;
            this.button49.Text = "K";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 116);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 18);
            this.label21.TabIndex = 9;
            this.label21.Text = "Area Code 4";
            // txtAreaCode4
            this.txtAreaCode4.Location = new System.Drawing.Point(170, 113);
            this.txtAreaCode4.Name = "txtAreaCode4";
            this.txtAreaCode4.Size = new System.Drawing.Size(110, 24);
            this.txtAreaCode4.TabIndex = 10;
            // button50
            this.button50.Location = new System.Drawing.Point(286, 112);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(30, 26);
            this.button50.TabIndex = 11;
            this.button50.Text = "K";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.button50_Click);
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(15, 145);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(139, 18);
            this.label37.TabIndex = 12;
            this.label37.Text = "Default Post Code";
            // txtDefaultPostCode
            this.txtDefaultPostCode.Location = new System.Drawing.Point(170, 142);
            this.txtDefaultPostCode.Name = "txtDefaultPostCode";
            this.txtDefaultPostCode.Size = new System.Drawing.Size(110, 24);
            this.txtDefaultPostCode.TabIndex = 13;
            // button15
            this.button15.Location = new System.Drawing.Point(286, 141);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(30, 26);
            this.button15.TabIndex = 14;
            this.button15.Text = "K";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // label73
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(15, 174);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(122, 18);
            this.label73.TabIndex = 15;
            this.label73.Text = "Telephone Lines";
            // nudNoofTelLines
            this.nudNoofTelLines.Location = new System.Drawing.Point(170, 171);
            this.nudNoofTelLines.Name = "nudNoofTelLines";
            this.nudNoofTelLines.Size = new System.Drawing.Size(60, 24);
            this.nudNoofTelLines.TabIndex = 16;
            // chkCheckTotalTelDigits
            this.chkCheckTotalTelDigits.AutoSize = true;
            // Its top of 172 is one pixel below the input's 171, so the checkbox glyph sits level
            // with the number.
            this.chkCheckTotalTelDigits.Location = new System.Drawing.Point(250, 172);
            this.chkCheckTotalTelDigits.Name = "chkCheckTotalTelDigits";
            this.chkCheckTotalTelDigits.Size = new System.Drawing.Size(211, 22);
            this.chkCheckTotalTelDigits.TabIndex = 17;
            this.chkCheckTotalTelDigits.Text = "Check Telephone Digits";
            this.chkCheckTotalTelDigits.UseVisualStyleBackColor = true;
            // groupBox8
            this.groupBox8.Controls.Add(this.UsePaymentMethod);
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Controls.Add(this.cmbTakeawayDefPayment);
            this.groupBox8.Controls.Add(this.label40);
            this.groupBox8.Controls.Add(this.cmbCollectionDefPayment);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.cmbDeliveryDefPayment);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.cmbEatInDefPayment);
            this.groupBox8.Controls.Add(this.PaymentMethodIDs);
            this.groupBox8.Controls.Add(this.SurchargePercentage);
            this.groupBox8.Controls.Add(this.surcharge);
            this.groupBox8.Controls.Add(this.button21);
            this.groupBox8.Controls.Add(this.label43);
            this.groupBox8.Controls.Add(this.label44);
            this.groupBox8.Controls.Add(this.SurchargeAmount);
            this.groupBox8.Controls.Add(this.button22);
            this.groupBox8.Controls.Add(this.label45);
            // Right column, from y 40 with a height of 290, ending at 330. groupBox6 starts 6
            // pixels later at 336.
            this.groupBox8.Location = new System.Drawing.Point(490, 40);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(477, 290);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Payment Methods";
            // UsePaymentMethod
            this.UsePaymentMethod.AutoSize = true;
            this.UsePaymentMethod.Location = new System.Drawing.Point(15, 28);
            this.UsePaymentMethod.Name = "UsePaymentMethod";
            this.UsePaymentMethod.Size = new System.Drawing.Size(185, 22);
            this.UsePaymentMethod.TabIndex = 0;
            this.UsePaymentMethod.Text = "Use Payment Methods";
            this.UsePaymentMethod.UseVisualStyleBackColor = true;
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(15, 63);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(196, 18);
            this.label39.TabIndex = 1;
            this.label39.Text = "Takeaway Default Payment";
            // cmbTakeawayDefPayment
            this.cmbTakeawayDefPayment.FormattingEnabled = true;
            // DropDownList on each picker means a default payment can only be one of the listed
            // items, never free text.
            this.cmbTakeawayDefPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The pickers at x 250 are 200 wide and end at 450. They step 32 pixels from 60 to
            // 156, and each caption sits three pixels lower than its picker.
            this.cmbTakeawayDefPayment.Location = new System.Drawing.Point(250, 60);
            this.cmbTakeawayDefPayment.Name = "cmbTakeawayDefPayment";
            this.cmbTakeawayDefPayment.Size = new System.Drawing.Size(200, 26);
            this.cmbTakeawayDefPayment.TabIndex = 2;
            // label40
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 95);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(213, 18);
            this.label40.TabIndex = 3;
            this.label40.Text = "Collection Default Payment";
            // cmbCollectionDefPayment
            this.cmbCollectionDefPayment.FormattingEnabled = true;
            this.cmbCollectionDefPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCollectionDefPayment.Location = new System.Drawing.Point(250, 92);
            this.cmbCollectionDefPayment.Name = "cmbCollectionDefPayment";
            this.cmbCollectionDefPayment.Size = new System.Drawing.Size(200, 26);
            this.cmbCollectionDefPayment.TabIndex = 4;
            // label41
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 127);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(196, 18);
            this.label41.TabIndex = 5;
            this.label41.Text = "Delivery Default Payment";
            // cmbDeliveryDefPayment
            this.cmbDeliveryDefPayment.FormattingEnabled = true;
            this.cmbDeliveryDefPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryDefPayment.Location = new System.Drawing.Point(250, 124);
            this.cmbDeliveryDefPayment.Name = "cmbDeliveryDefPayment";
            this.cmbDeliveryDefPayment.Size = new System.Drawing.Size(200, 26);
            this.cmbDeliveryDefPayment.TabIndex = 6;
            // label42
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(15, 159);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(180, 18);
            this.label42.TabIndex = 7;
            this.label42.Text = "Eat In Default Payment";
            // cmbEatInDefPayment
            this.cmbEatInDefPayment.FormattingEnabled = true;
            this.cmbEatInDefPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEatInDefPayment.Location = new System.Drawing.Point(250, 156);
            this.cmbEatInDefPayment.Name = "cmbEatInDefPayment";
            this.cmbEatInDefPayment.Size = new System.Drawing.Size(200, 26);
            this.cmbEatInDefPayment.TabIndex = 8;
            // PaymentMethodIDs
            this.PaymentMethodIDs.FormattingEnabled = true;
            this.PaymentMethodIDs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Hidden, so it is never shown, focused or tabbed to, though it keeps its place in the
            // box's Controls and can still hold items and a selection. If shown, it would sit on
            // the UsePaymentMethod row, to the right of that checkbox, which ends at x 200.
            this.PaymentMethodIDs.Visible = false;
            this.PaymentMethodIDs.Location = new System.Drawing.Point(250, 28);
            this.PaymentMethodIDs.Name = "PaymentMethodIDs";
            this.PaymentMethodIDs.Size = new System.Drawing.Size(200, 26);
            this.PaymentMethodIDs.TabIndex = 9;
            // SurchargePercentage
            this.SurchargePercentage.AutoSize = true;
            // Despite its name, this control gets only caption settings here, AutoSize and Text.
            // The value beside it is the control named surcharge.
            this.SurchargePercentage.Location = new System.Drawing.Point(15, 203);
            this.SurchargePercentage.Name = "SurchargePercentage";
            this.SurchargePercentage.Size = new System.Drawing.Size(204, 18);
            this.SurchargePercentage.TabIndex = 10;
            this.SurchargePercentage.Text = "Card Surcharge Percentage";
            // surcharge
            this.surcharge.Location = new System.Drawing.Point(250, 200);
            this.surcharge.Name = "surcharge";
            this.surcharge.Size = new System.Drawing.Size(70, 24);
            this.surcharge.TabIndex = 11;
            // button21
            this.button21.Location = new System.Drawing.Point(326, 199);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(30, 26);
            this.button21.TabIndex = 12;
            this.button21.Text = "K";
            this.button21.UseVisualStyleBackColor = true;
            // Binds the percentage row's K button to button21_Click.
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // label43
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(362, 203);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(20, 18);
            this.label43.TabIndex = 13;
            this.label43.Text = "%";
            // label44
            this.label44.AutoSize = true;
            // Caption for the threshold row, 37 pixels below the percentage caption. The gap
            // between these two rows is wider than the 32-pixel step used by the pickers above.
            this.label44.Location = new System.Drawing.Point(15, 240);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(155, 18);
            this.label44.TabIndex = 14;
            this.label44.Text = "Card Surcharge Over";
            // SurchargeAmount
            this.SurchargeAmount.Location = new System.Drawing.Point(250, 237);
            this.SurchargeAmount.Name = "SurchargeAmount";
            this.SurchargeAmount.Size = new System.Drawing.Size(70, 24);
            this.SurchargeAmount.TabIndex = 15;
            // button22
            this.button22.Location = new System.Drawing.Point(326, 236);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(30, 26);
            this.button22.TabIndex = 16;
            this.button22.Text = "K";
            this.button22.UseVisualStyleBackColor = true;
            // Binds the threshold row's K button to button22_Click.
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // label45
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(362, 240);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(20, 18);
            this.label45.TabIndex = 17;
            // The pound sign is a non-ASCII character in source. The file's text encoding must be
            // kept when editing, or this caption will change.
            this.label45.Text = "£";
            // groupBox6
            this.groupBox6.Controls.Add(this.chkusetables);
            this.groupBox6.Controls.Add(this.chkExclueServiceCharges);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.nudServiceCharges);
            this.groupBox6.Controls.Add(this.label84);
            this.groupBox6.Controls.Add(this.button16);
            this.groupBox6.Controls.Add(this.chkSplitServiceCharges);
            this.groupBox6.Controls.Add(this.chkPromptForGuests);
            this.groupBox6.Controls.Add(this.chkAutoClearTable);
            // From y 336 with a height of 246, the box ends at 582. That matches groupBox7's
            // bottom in the left column, so both columns end 6 pixels above the panel's 588-pixel
            // edge.
            this.groupBox6.Location = new System.Drawing.Point(490, 336);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(477, 246);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Tables And Service Charges";
            // chkusetables
            this.chkusetables.AutoSize = true;
            // Checkboxes here are indented to x 22, not the x 15 used in the left-column boxes.
            this.chkusetables.Location = new System.Drawing.Point(22, 30);
            this.chkusetables.Name = "chkusetables";
            this.chkusetables.Size = new System.Drawing.Size(109, 22);
            this.chkusetables.TabIndex = 0;
            this.chkusetables.Text = "Use Tables";
            this.chkusetables.UseVisualStyleBackColor = true;
            // chkExclueServiceCharges
            this.chkExclueServiceCharges.AutoSize = true;
            this.chkExclueServiceCharges.Location = new System.Drawing.Point(22, 60);
            this.chkExclueServiceCharges.Name = "chkExclueServiceCharges";
            this.chkExclueServiceCharges.Size = new System.Drawing.Size(338, 22);
            this.chkExclueServiceCharges.TabIndex = 1;
            this.chkExclueServiceCharges.Text = "Exclude Service Charges From Discount";
            this.chkExclueServiceCharges.UseVisualStyleBackColor = true;
            // label84
            this.label84.AutoSize = true;
            // The % sign at x 297 on row y 101 marks the unit for the service-charge value
            // expected to its left.
            this.label84.Location = new System.Drawing.Point(297, 101);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(20, 18);
            this.label84.TabIndex = 2;
            this.label84.Text = "%";
            // chkSplitServiceCharges
            this.chkSplitServiceCharges.AutoSize = true;
            // The lower checkboxes step 30 pixels: 140, 170, 200. The last ends at 222, inside the
            // 246-pixel box.
            this.chkSplitServiceCharges.Location = new System.Drawing.Point(22, 140);
            this.chkSplitServiceCharges.Name = "chkSplitServiceCharges";
            this.chkSplitServiceCharges.Size = new System.Drawing.Size(202, 22);
            this.chkSplitServiceCharges.TabIndex = 3;
            this.chkSplitServiceCharges.Text = "Split Service Charges";
            this.chkSplitServiceCharges.UseVisualStyleBackColor = true;
            // chkPromptForGuests
            this.chkPromptForGuests.AutoSize = true;
            this.chkPromptForGuests.Location = new System.Drawing.Point(22, 170);
            this.chkPromptForGuests.Name = "chkPromptForGuests";
            this.chkPromptForGuests.Size = new System.Drawing.Size(253, 22);
            this.chkPromptForGuests.TabIndex = 4;
            this.chkPromptForGuests.Text = "Prompt For Number Of Guests";
            this.chkPromptForGuests.UseVisualStyleBackColor = true;
            // chkAutoClearTable
            this.chkAutoClearTable.AutoSize = true;
            this.chkAutoClearTable.Location = new System.Drawing.Point(22, 200);
            this.chkAutoClearTable.Name = "chkAutoClearTable";
            this.chkAutoClearTable.Size = new System.Drawing.Size(236, 22);
            this.chkAutoClearTable.TabIndex = 5;
            this.chkAutoClearTable.Text = "Clear The Table When Paid";
            this.chkAutoClearTable.UseVisualStyleBackColor = true;
        }
    }
}
