namespace MelroLor.SharedObjects.Managment
{
    partial class BusinessSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusinessSetup));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnGREKeyboard = new System.Windows.Forms.Button();
            this.btnGRNKeyboard = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.txtComp1GRE = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtComp1GRN = new System.Windows.Forms.TextBox();
            this.btnAddressLine2Keyboard = new System.Windows.Forms.Button();
            this.txtComp1AddressLine2 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.btnComp1Lookup = new System.Windows.Forms.Button();
            this.btnCityKeyboard = new System.Windows.Forms.Button();
            this.btnPostCodeKeyboard = new System.Windows.Forms.Button();
            this.btnTel2keyboard = new System.Windows.Forms.Button();
            this.btnVATKeyboard = new System.Windows.Forms.Button();
            this.btnTelephoneKeyboard = new System.Windows.Forms.Button();
            this.btnShopKeyboard = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MainTelephone2 = new System.Windows.Forms.TextBox();
            this.VATtxt = new System.Windows.Forms.TextBox();
            this.MainTelphone1 = new System.Windows.Forms.TextBox();
            this.tel1 = new System.Windows.Forms.Label();
            this.txtComp1City = new System.Windows.Forms.TextBox();
            this.txtComp1AddressLine1 = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtComp1PostCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MainCompname = new System.Windows.Forms.TextBox();
            this.Op5groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAZGridNorth = new System.Windows.Forms.TextBox();
            this.txtAZGridEast = new System.Windows.Forms.TextBox();
            this.txtShopGridNorth = new System.Windows.Forms.TextBox();
            this.txtShopGridEast = new System.Windows.Forms.TextBox();
            this.btnGridScaleKeyboard = new System.Windows.Forms.Button();
            this.txtGridScale = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.btnAZGNKeyboard = new System.Windows.Forms.Button();
            this.btnAZGEKeyboard = new System.Windows.Forms.Button();
            this.btnshopGNkeyboard = new System.Windows.Forms.Button();
            this.btnShopGEkeyboard = new System.Windows.Forms.Button();
            this.Op5label9 = new System.Windows.Forms.Label();
            this.Op5label8 = new System.Windows.Forms.Label();
            this.Op5label7 = new System.Windows.Forms.Label();
            this.Op5label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.picCustomer = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnBrowseLogo = new System.Windows.Forms.Button();
            this.txtLogoPath = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtDistanceMatrixApi = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.panel2.SuspendLayout();
            this.Op5groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCustomer)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnGREKeyboard);
            this.panel2.Controls.Add(this.btnGRNKeyboard);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.txtComp1GRE);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.txtComp1GRN);
            this.panel2.Controls.Add(this.btnAddressLine2Keyboard);
            this.panel2.Controls.Add(this.txtComp1AddressLine2);
            this.panel2.Controls.Add(this.label86);
            this.panel2.Controls.Add(this.btnComp1Lookup);
            this.panel2.Controls.Add(this.btnCityKeyboard);
            this.panel2.Controls.Add(this.btnPostCodeKeyboard);
            this.panel2.Controls.Add(this.btnTel2keyboard);
            this.panel2.Controls.Add(this.btnVATKeyboard);
            this.panel2.Controls.Add(this.btnTelephoneKeyboard);
            this.panel2.Controls.Add(this.btnShopKeyboard);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.MainTelephone2);
            this.panel2.Controls.Add(this.VATtxt);
            this.panel2.Controls.Add(this.MainTelphone1);
            this.panel2.Controls.Add(this.tel1);
            this.panel2.Controls.Add(this.txtComp1City);
            this.panel2.Controls.Add(this.txtComp1AddressLine1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtComp1PostCode);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.MainCompname);
            this.panel2.Location = new System.Drawing.Point(8, 74);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1043, 249);
            this.panel2.TabIndex = 49;
            // 
            // btnGREKeyboard
            // 
            this.btnGREKeyboard.Location = new System.Drawing.Point(897, 154);
            this.btnGREKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGREKeyboard.Name = "btnGREKeyboard";
            this.btnGREKeyboard.Size = new System.Drawing.Size(43, 28);
            this.btnGREKeyboard.TabIndex = 58;
            this.btnGREKeyboard.Text = "K";
            this.btnGREKeyboard.UseVisualStyleBackColor = true;
            this.btnGREKeyboard.Click += new System.EventHandler(this.btnGREKeyboard_Click);
            // 
            // btnGRNKeyboard
            // 
            this.btnGRNKeyboard.Location = new System.Drawing.Point(895, 189);
            this.btnGRNKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGRNKeyboard.Name = "btnGRNKeyboard";
            this.btnGRNKeyboard.Size = new System.Drawing.Size(43, 28);
            this.btnGRNKeyboard.TabIndex = 57;
            this.btnGRNKeyboard.Text = "K";
            this.btnGRNKeyboard.UseVisualStyleBackColor = true;
            this.btnGRNKeyboard.Click += new System.EventHandler(this.btnGRNKeyboard_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(593, 162);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 17);
            this.label23.TabIndex = 56;
            this.label23.Text = "LNG";
            // 
            // txtComp1GRE
            // 
            this.txtComp1GRE.BackColor = System.Drawing.Color.White;
            this.txtComp1GRE.Location = new System.Drawing.Point(722, 153);
            this.txtComp1GRE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComp1GRE.Name = "txtComp1GRE";
            this.txtComp1GRE.ReadOnly = true;
            this.txtComp1GRE.Size = new System.Drawing.Size(164, 25);
            this.txtComp1GRE.TabIndex = 55;
            this.txtComp1GRE.Text = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(593, 195);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 17);
            this.label22.TabIndex = 54;
            this.label22.Text = "LAT";
            // 
            // txtComp1GRN
            // 
            this.txtComp1GRN.BackColor = System.Drawing.Color.White;
            this.txtComp1GRN.Location = new System.Drawing.Point(722, 192);
            this.txtComp1GRN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComp1GRN.Name = "txtComp1GRN";
            this.txtComp1GRN.ReadOnly = true;
            this.txtComp1GRN.Size = new System.Drawing.Size(164, 25);
            this.txtComp1GRN.TabIndex = 53;
            this.txtComp1GRN.Text = "0";
            // 
            // btnAddressLine2Keyboard
            // 
            this.btnAddressLine2Keyboard.Location = new System.Drawing.Point(976, 119);
            this.btnAddressLine2Keyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddressLine2Keyboard.Name = "btnAddressLine2Keyboard";
            this.btnAddressLine2Keyboard.Size = new System.Drawing.Size(39, 29);
            this.btnAddressLine2Keyboard.TabIndex = 52;
            this.btnAddressLine2Keyboard.Text = "K";
            this.btnAddressLine2Keyboard.UseVisualStyleBackColor = true;
            this.btnAddressLine2Keyboard.Click += new System.EventHandler(this.btnAddressLine2Keyboard_Click);
            // 
            // txtComp1AddressLine2
            // 
            this.txtComp1AddressLine2.Location = new System.Drawing.Point(722, 120);
            this.txtComp1AddressLine2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComp1AddressLine2.Name = "txtComp1AddressLine2";
            this.txtComp1AddressLine2.Size = new System.Drawing.Size(244, 25);
            this.txtComp1AddressLine2.TabIndex = 51;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(593, 128);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(109, 17);
            this.label86.TabIndex = 50;
            this.label86.Text = "Address Line 2:";
            // 
            // btnComp1Lookup
            // 
            this.btnComp1Lookup.Location = new System.Drawing.Point(448, 91);
            this.btnComp1Lookup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnComp1Lookup.Name = "btnComp1Lookup";
            this.btnComp1Lookup.Size = new System.Drawing.Size(105, 26);
            this.btnComp1Lookup.TabIndex = 12;
            this.btnComp1Lookup.Text = "Look Up";
            this.btnComp1Lookup.UseVisualStyleBackColor = true;
            this.btnComp1Lookup.Click += new System.EventHandler(this.btnComp1Lookup_Click);
            // 
            // btnCityKeyboard
            // 
            this.btnCityKeyboard.Location = new System.Drawing.Point(976, 85);
            this.btnCityKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCityKeyboard.Name = "btnCityKeyboard";
            this.btnCityKeyboard.Size = new System.Drawing.Size(39, 29);
            this.btnCityKeyboard.TabIndex = 49;
            this.btnCityKeyboard.Text = "K";
            this.btnCityKeyboard.UseVisualStyleBackColor = true;
            this.btnCityKeyboard.Click += new System.EventHandler(this.btnCityKeyboard_Click);
            // 
            // btnPostCodeKeyboard
            // 
            this.btnPostCodeKeyboard.Location = new System.Drawing.Point(397, 90);
            this.btnPostCodeKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPostCodeKeyboard.Name = "btnPostCodeKeyboard";
            this.btnPostCodeKeyboard.Size = new System.Drawing.Size(45, 28);
            this.btnPostCodeKeyboard.TabIndex = 48;
            this.btnPostCodeKeyboard.Text = "K";
            this.btnPostCodeKeyboard.UseVisualStyleBackColor = true;
            this.btnPostCodeKeyboard.Click += new System.EventHandler(this.btnPostCodeKeyboard_Click);
            // 
            // btnTel2keyboard
            // 
            this.btnTel2keyboard.Location = new System.Drawing.Point(976, 55);
            this.btnTel2keyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTel2keyboard.Name = "btnTel2keyboard";
            this.btnTel2keyboard.Size = new System.Drawing.Size(39, 29);
            this.btnTel2keyboard.TabIndex = 47;
            this.btnTel2keyboard.Text = "K";
            this.btnTel2keyboard.UseVisualStyleBackColor = true;
            this.btnTel2keyboard.Click += new System.EventHandler(this.btnTel2keyboard_Click);
            // 
            // btnVATKeyboard
            // 
            this.btnVATKeyboard.Location = new System.Drawing.Point(976, 19);
            this.btnVATKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnVATKeyboard.Name = "btnVATKeyboard";
            this.btnVATKeyboard.Size = new System.Drawing.Size(39, 29);
            this.btnVATKeyboard.TabIndex = 46;
            this.btnVATKeyboard.Text = "K";
            this.btnVATKeyboard.UseVisualStyleBackColor = true;
            this.btnVATKeyboard.Click += new System.EventHandler(this.btnVATKeyboard_Click);
            // 
            // btnTelephoneKeyboard
            // 
            this.btnTelephoneKeyboard.Location = new System.Drawing.Point(397, 58);
            this.btnTelephoneKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTelephoneKeyboard.Name = "btnTelephoneKeyboard";
            this.btnTelephoneKeyboard.Size = new System.Drawing.Size(45, 28);
            this.btnTelephoneKeyboard.TabIndex = 45;
            this.btnTelephoneKeyboard.Text = "K";
            this.btnTelephoneKeyboard.UseVisualStyleBackColor = true;
            this.btnTelephoneKeyboard.Click += new System.EventHandler(this.btnTelephoneKeyboard_Click);
            // 
            // btnShopKeyboard
            // 
            this.btnShopKeyboard.Location = new System.Drawing.Point(397, 24);
            this.btnShopKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShopKeyboard.Name = "btnShopKeyboard";
            this.btnShopKeyboard.Size = new System.Drawing.Size(45, 28);
            this.btnShopKeyboard.TabIndex = 44;
            this.btnShopKeyboard.Text = "K";
            this.btnShopKeyboard.UseVisualStyleBackColor = true;
            this.btnShopKeyboard.Click += new System.EventHandler(this.btnShopKeyboard_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(593, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 43;
            this.label1.Text = "VAT No:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(593, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 17);
            this.label5.TabIndex = 42;
            this.label5.Text = "Telephone2:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(593, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 17);
            this.label4.TabIndex = 34;
            this.label4.Text = "City:";
            // 
            // MainTelephone2
            // 
            this.MainTelephone2.Location = new System.Drawing.Point(722, 54);
            this.MainTelephone2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MainTelephone2.Name = "MainTelephone2";
            this.MainTelephone2.Size = new System.Drawing.Size(244, 25);
            this.MainTelephone2.TabIndex = 3;
            // 
            // VATtxt
            // 
            this.VATtxt.Location = new System.Drawing.Point(722, 21);
            this.VATtxt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.VATtxt.Name = "VATtxt";
            this.VATtxt.Size = new System.Drawing.Size(244, 25);
            this.VATtxt.TabIndex = 7;
            // 
            // MainTelphone1
            // 
            this.MainTelphone1.Location = new System.Drawing.Point(125, 57);
            this.MainTelphone1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MainTelphone1.Name = "MainTelphone1";
            this.MainTelphone1.Size = new System.Drawing.Size(262, 25);
            this.MainTelphone1.TabIndex = 2;
            // 
            // tel1
            // 
            this.tel1.AutoSize = true;
            this.tel1.Location = new System.Drawing.Point(28, 61);
            this.tel1.Name = "tel1";
            this.tel1.Size = new System.Drawing.Size(90, 17);
            this.tel1.TabIndex = 36;
            this.tel1.Text = "Telephone1: ";
            // 
            // txtComp1City
            // 
            this.txtComp1City.Location = new System.Drawing.Point(722, 87);
            this.txtComp1City.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComp1City.Name = "txtComp1City";
            this.txtComp1City.Size = new System.Drawing.Size(244, 25);
            this.txtComp1City.TabIndex = 5;
            // 
            // txtComp1AddressLine1
            // 
            this.txtComp1AddressLine1.Location = new System.Drawing.Point(125, 123);
            this.txtComp1AddressLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComp1AddressLine1.Name = "txtComp1AddressLine1";
            this.txtComp1AddressLine1.Size = new System.Drawing.Size(428, 69);
            this.txtComp1AddressLine1.TabIndex = 6;
            this.txtComp1AddressLine1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 17);
            this.label2.TabIndex = 30;
            this.label2.Text = "Address:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 17);
            this.label3.TabIndex = 28;
            this.label3.Text = "Shop Name:";
            // 
            // txtComp1PostCode
            // 
            this.txtComp1PostCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtComp1PostCode.Location = new System.Drawing.Point(125, 90);
            this.txtComp1PostCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComp1PostCode.Name = "txtComp1PostCode";
            this.txtComp1PostCode.Size = new System.Drawing.Size(262, 25);
            this.txtComp1PostCode.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 17);
            this.label6.TabIndex = 31;
            this.label6.Text = "Post Code:";
            // 
            // MainCompname
            // 
            this.MainCompname.Location = new System.Drawing.Point(125, 24);
            this.MainCompname.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MainCompname.Name = "MainCompname";
            this.MainCompname.Size = new System.Drawing.Size(262, 25);
            this.MainCompname.TabIndex = 1;
            // 
            // Op5groupBox2
            // 
            this.Op5groupBox2.Controls.Add(this.txtAZGridNorth);
            this.Op5groupBox2.Controls.Add(this.txtAZGridEast);
            this.Op5groupBox2.Controls.Add(this.txtShopGridNorth);
            this.Op5groupBox2.Controls.Add(this.txtShopGridEast);
            this.Op5groupBox2.Controls.Add(this.btnGridScaleKeyboard);
            this.Op5groupBox2.Controls.Add(this.txtGridScale);
            this.Op5groupBox2.Controls.Add(this.label28);
            this.Op5groupBox2.Controls.Add(this.btnAZGNKeyboard);
            this.Op5groupBox2.Controls.Add(this.btnAZGEKeyboard);
            this.Op5groupBox2.Controls.Add(this.btnshopGNkeyboard);
            this.Op5groupBox2.Controls.Add(this.btnShopGEkeyboard);
            this.Op5groupBox2.Controls.Add(this.Op5label9);
            this.Op5groupBox2.Controls.Add(this.Op5label8);
            this.Op5groupBox2.Controls.Add(this.Op5label7);
            this.Op5groupBox2.Controls.Add(this.Op5label6);
            this.Op5groupBox2.Location = new System.Drawing.Point(12, 331);
            this.Op5groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Op5groupBox2.Name = "Op5groupBox2";
            this.Op5groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Op5groupBox2.Size = new System.Drawing.Size(384, 242);
            this.Op5groupBox2.TabIndex = 48;
            this.Op5groupBox2.TabStop = false;
            this.Op5groupBox2.Text = "A to Z wall Map Grid Settings";
            // 
            // txtAZGridNorth
            // 
            this.txtAZGridNorth.BackColor = System.Drawing.SystemColors.Info;
            this.txtAZGridNorth.Location = new System.Drawing.Point(155, 149);
            this.txtAZGridNorth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAZGridNorth.Name = "txtAZGridNorth";
            this.txtAZGridNorth.Size = new System.Drawing.Size(146, 25);
            this.txtAZGridNorth.TabIndex = 26;
            this.txtAZGridNorth.Text = "0";
            // 
            // txtAZGridEast
            // 
            this.txtAZGridEast.BackColor = System.Drawing.SystemColors.Info;
            this.txtAZGridEast.Location = new System.Drawing.Point(155, 112);
            this.txtAZGridEast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAZGridEast.Name = "txtAZGridEast";
            this.txtAZGridEast.Size = new System.Drawing.Size(146, 25);
            this.txtAZGridEast.TabIndex = 25;
            this.txtAZGridEast.Text = "0";
            // 
            // txtShopGridNorth
            // 
            this.txtShopGridNorth.BackColor = System.Drawing.SystemColors.Info;
            this.txtShopGridNorth.Location = new System.Drawing.Point(155, 75);
            this.txtShopGridNorth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShopGridNorth.Name = "txtShopGridNorth";
            this.txtShopGridNorth.Size = new System.Drawing.Size(146, 25);
            this.txtShopGridNorth.TabIndex = 24;
            this.txtShopGridNorth.Text = "0";
            // 
            // txtShopGridEast
            // 
            this.txtShopGridEast.BackColor = System.Drawing.SystemColors.Info;
            this.txtShopGridEast.Location = new System.Drawing.Point(155, 38);
            this.txtShopGridEast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShopGridEast.Name = "txtShopGridEast";
            this.txtShopGridEast.Size = new System.Drawing.Size(146, 25);
            this.txtShopGridEast.TabIndex = 23;
            this.txtShopGridEast.Text = "0";
            // 
            // btnGridScaleKeyboard
            // 
            this.btnGridScaleKeyboard.Location = new System.Drawing.Point(317, 186);
            this.btnGridScaleKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGridScaleKeyboard.Name = "btnGridScaleKeyboard";
            this.btnGridScaleKeyboard.Size = new System.Drawing.Size(43, 28);
            this.btnGridScaleKeyboard.TabIndex = 22;
            this.btnGridScaleKeyboard.Text = "K";
            this.btnGridScaleKeyboard.UseVisualStyleBackColor = true;
            this.btnGridScaleKeyboard.Click += new System.EventHandler(this.btnGridScaleKeyboard_Click);
            // 
            // txtGridScale
            // 
            this.txtGridScale.BackColor = System.Drawing.SystemColors.Info;
            this.txtGridScale.Location = new System.Drawing.Point(155, 186);
            this.txtGridScale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGridScale.Name = "txtGridScale";
            this.txtGridScale.Size = new System.Drawing.Size(146, 25);
            this.txtGridScale.TabIndex = 21;
            this.txtGridScale.Text = "0.04";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(25, 190);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(76, 17);
            this.label28.TabIndex = 20;
            this.label28.Text = "Grid Scale";
            // 
            // btnAZGNKeyboard
            // 
            this.btnAZGNKeyboard.Location = new System.Drawing.Point(317, 149);
            this.btnAZGNKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAZGNKeyboard.Name = "btnAZGNKeyboard";
            this.btnAZGNKeyboard.Size = new System.Drawing.Size(43, 28);
            this.btnAZGNKeyboard.TabIndex = 19;
            this.btnAZGNKeyboard.Text = "K";
            this.btnAZGNKeyboard.UseVisualStyleBackColor = true;
            this.btnAZGNKeyboard.Click += new System.EventHandler(this.btnAZGNKeyboard_Click);
            // 
            // btnAZGEKeyboard
            // 
            this.btnAZGEKeyboard.Location = new System.Drawing.Point(317, 112);
            this.btnAZGEKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAZGEKeyboard.Name = "btnAZGEKeyboard";
            this.btnAZGEKeyboard.Size = new System.Drawing.Size(43, 28);
            this.btnAZGEKeyboard.TabIndex = 18;
            this.btnAZGEKeyboard.Text = "K";
            this.btnAZGEKeyboard.UseVisualStyleBackColor = true;
            this.btnAZGEKeyboard.Click += new System.EventHandler(this.btnAZGEKeyboard_Click);
            // 
            // btnshopGNkeyboard
            // 
            this.btnshopGNkeyboard.Location = new System.Drawing.Point(317, 75);
            this.btnshopGNkeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnshopGNkeyboard.Name = "btnshopGNkeyboard";
            this.btnshopGNkeyboard.Size = new System.Drawing.Size(43, 28);
            this.btnshopGNkeyboard.TabIndex = 17;
            this.btnshopGNkeyboard.Text = "K";
            this.btnshopGNkeyboard.UseVisualStyleBackColor = true;
            this.btnshopGNkeyboard.Click += new System.EventHandler(this.btnshopGNkeyboard_Click);
            // 
            // btnShopGEkeyboard
            // 
            this.btnShopGEkeyboard.Location = new System.Drawing.Point(318, 38);
            this.btnShopGEkeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShopGEkeyboard.Name = "btnShopGEkeyboard";
            this.btnShopGEkeyboard.Size = new System.Drawing.Size(42, 28);
            this.btnShopGEkeyboard.TabIndex = 16;
            this.btnShopGEkeyboard.Text = "K";
            this.btnShopGEkeyboard.UseVisualStyleBackColor = true;
            this.btnShopGEkeyboard.Click += new System.EventHandler(this.btnShopGEkeyboard_Click);
            // 
            // Op5label9
            // 
            this.Op5label9.AutoSize = true;
            this.Op5label9.Location = new System.Drawing.Point(25, 118);
            this.Op5label9.Name = "Op5label9";
            this.Op5label9.Size = new System.Drawing.Size(95, 17);
            this.Op5label9.TabIndex = 3;
            this.Op5label9.Text = "A-Z Grid East";
            // 
            // Op5label8
            // 
            this.Op5label8.AutoSize = true;
            this.Op5label8.Location = new System.Drawing.Point(25, 154);
            this.Op5label8.Name = "Op5label8";
            this.Op5label8.Size = new System.Drawing.Size(100, 17);
            this.Op5label8.TabIndex = 2;
            this.Op5label8.Text = "A-Z Grid North";
            // 
            // Op5label7
            // 
            this.Op5label7.AutoSize = true;
            this.Op5label7.Location = new System.Drawing.Point(25, 46);
            this.Op5label7.Name = "Op5label7";
            this.Op5label7.Size = new System.Drawing.Size(107, 17);
            this.Op5label7.TabIndex = 1;
            this.Op5label7.Text = "Shop Grid East";
            // 
            // Op5label6
            // 
            this.Op5label6.AutoSize = true;
            this.Op5label6.Location = new System.Drawing.Point(25, 82);
            this.Op5label6.Name = "Op5label6";
            this.Op5label6.Size = new System.Drawing.Size(112, 17);
            this.Op5label6.TabIndex = 0;
            this.Op5label6.Text = "Shop Grid North";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(81, -2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(977, 41);
            this.label11.TabIndex = 140;
            this.label11.Text = "Business Setup";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picCustomer
            // 
            this.picCustomer.BackColor = System.Drawing.Color.Transparent;
            this.picCustomer.Image = ((System.Drawing.Image)(resources.GetObject("picCustomer.Image")));
            this.picCustomer.Location = new System.Drawing.Point(2, -2);
            this.picCustomer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCustomer.Name = "picCustomer";
            this.picCustomer.Size = new System.Drawing.Size(75, 68);
            this.picCustomer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCustomer.TabIndex = 141;
            this.picCustomer.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(906, 575);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(137, 35);
            this.btnClose.TabIndex = 143;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(761, 575);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(137, 35);
            this.btnSave.TabIndex = 142;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnBrowseLogo);
            this.groupBox1.Controls.Add(this.txtLogoPath);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtDistanceMatrixApi);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(425, 334);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(626, 234);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Additional Settings";
            // 
            // btnBrowseLogo
            // 
            this.btnBrowseLogo.Location = new System.Drawing.Point(560, 78);
            this.btnBrowseLogo.Name = "btnBrowseLogo";
            this.btnBrowseLogo.Size = new System.Drawing.Size(31, 24);
            this.btnBrowseLogo.TabIndex = 29;
            this.btnBrowseLogo.Text = ". . .";
            this.btnBrowseLogo.UseVisualStyleBackColor = true;
            this.btnBrowseLogo.Click += new System.EventHandler(this.btnBrowseLogo_Click);
            // 
            // txtLogoPath
            // 
            this.txtLogoPath.BackColor = System.Drawing.SystemColors.Info;
            this.txtLogoPath.Location = new System.Drawing.Point(180, 79);
            this.txtLogoPath.Name = "txtLogoPath";
            this.txtLogoPath.ReadOnly = true;
            this.txtLogoPath.Size = new System.Drawing.Size(344, 25);
            this.txtLogoPath.TabIndex = 28;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(17, 82);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(74, 17);
            this.label25.TabIndex = 27;
            this.label25.Text = "Logo Path";
            // 
            // txtDistanceMatrixApi
            // 
            this.txtDistanceMatrixApi.BackColor = System.Drawing.SystemColors.Info;
            this.txtDistanceMatrixApi.Location = new System.Drawing.Point(180, 35);
            this.txtDistanceMatrixApi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDistanceMatrixApi.Name = "txtDistanceMatrixApi";
            this.txtDistanceMatrixApi.Size = new System.Drawing.Size(342, 25);
            this.txtDistanceMatrixApi.TabIndex = 26;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(557, 32);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 28);
            this.button1.TabIndex = 25;
            this.button1.Text = "K";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 17);
            this.label7.TabIndex = 24;
            this.label7.Text = "Distance Matrix Api";
            // 
            // BusinessSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(1056, 623);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.picCustomer);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Op5groupBox2);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BusinessSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BusinessSetup";
            this.Load += new System.EventHandler(this.BusinessSetup_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Op5groupBox2.ResumeLayout(false);
            this.Op5groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCustomer)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtComp1GRE;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtComp1GRN;
        private System.Windows.Forms.Button btnAddressLine2Keyboard;
        private System.Windows.Forms.TextBox txtComp1AddressLine2;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Button btnComp1Lookup;
        private System.Windows.Forms.Button btnCityKeyboard;
        private System.Windows.Forms.Button btnPostCodeKeyboard;
        private System.Windows.Forms.Button btnTel2keyboard;
        private System.Windows.Forms.Button btnVATKeyboard;
        private System.Windows.Forms.Button btnTelephoneKeyboard;
        private System.Windows.Forms.Button btnShopKeyboard;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox MainTelephone2;
        private System.Windows.Forms.TextBox VATtxt;
        private System.Windows.Forms.TextBox MainTelphone1;
        private System.Windows.Forms.Label tel1;
        private System.Windows.Forms.TextBox txtComp1City;
        private System.Windows.Forms.RichTextBox txtComp1AddressLine1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtComp1PostCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox MainCompname;
        private System.Windows.Forms.GroupBox Op5groupBox2;
        private System.Windows.Forms.TextBox txtGridScale;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnAZGNKeyboard;
        private System.Windows.Forms.Button btnAZGEKeyboard;
        private System.Windows.Forms.Button btnshopGNkeyboard;
        private System.Windows.Forms.Button btnShopGEkeyboard;
        private System.Windows.Forms.Label Op5label9;
        private System.Windows.Forms.Label Op5label8;
        private System.Windows.Forms.Label Op5label7;
        private System.Windows.Forms.Label Op5label6;
        private System.Windows.Forms.PictureBox picCustomer;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnGREKeyboard;
        private System.Windows.Forms.Button btnGRNKeyboard;
        private System.Windows.Forms.Button btnGridScaleKeyboard;
        private System.Windows.Forms.TextBox txtAZGridNorth;
        private System.Windows.Forms.TextBox txtAZGridEast;
        private System.Windows.Forms.TextBox txtShopGridNorth;
        private System.Windows.Forms.TextBox txtShopGridEast;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDistanceMatrixApi;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnBrowseLogo;
        private System.Windows.Forms.TextBox txtLogoPath;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
    }
}
