namespace MelroLor.Forms
{
    partial class Checkout
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnHomeScreen = new EasyPosButtonLib.EasyPosButton();
            this.lblProductTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblServiceCharges = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPaymentCharges = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDeliveryCharges = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDiscountValue = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblVatCharges = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblAmountDue = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAmountReceived = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblChangeGiven = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblWantedBy = new System.Windows.Forms.Label();
            this.pnlSplitPayment = new System.Windows.Forms.Panel();
            this.btnCash = new System.Windows.Forms.Button();
            this.txtCash = new System.Windows.Forms.TextBox();
            this.btnCard = new System.Windows.Forms.Button();
            this.txtCard = new System.Windows.Forms.TextBox();
            this.pnlPaymentType = new System.Windows.Forms.Panel();
            this.btn1 = new EasyPosButtonLib.EasyPosButton();
            this.btn2 = new EasyPosButtonLib.EasyPosButton();
            this.btn3 = new EasyPosButtonLib.EasyPosButton();
            this.btn4 = new EasyPosButtonLib.EasyPosButton();
            this.btn5 = new EasyPosButtonLib.EasyPosButton();
            this.btn6 = new EasyPosButtonLib.EasyPosButton();
            this.btn7 = new EasyPosButtonLib.EasyPosButton();
            this.btn8 = new EasyPosButtonLib.EasyPosButton();
            this.btn9 = new EasyPosButtonLib.EasyPosButton();
            this.btndot = new EasyPosButtonLib.EasyPosButton();
            this.btn0 = new EasyPosButtonLib.EasyPosButton();
            this.btnclear = new EasyPosButtonLib.EasyPosButton();
            this.btnPayPrint = new EasyPosButtonLib.EasyPosButton();
            this.btnPay = new EasyPosButtonLib.EasyPosButton();
            this.btnPlaceOrderPrint = new EasyPosButtonLib.EasyPosButton();
            this.btnPlaceOrder = new EasyPosButtonLib.EasyPosButton();
            this.pnlSplitPayment.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProductTitle
            // 
            this.lblProductTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.lblProductTitle.ForeColor = System.Drawing.Color.White;
            this.lblProductTitle.Location = new System.Drawing.Point(0, 0);
            this.lblProductTitle.Name = "lblProductTitle";
            this.lblProductTitle.Size = new System.Drawing.Size(1024, 50);
            this.lblProductTitle.TabIndex = 0;
            this.lblProductTitle.Text = "Checkout";
            this.lblProductTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProductTitle.BackColor = System.Drawing.Color.Navy;
            this.lblProductTitle.Click += new System.EventHandler(this.lblProductTitle_Click);
            // 
            // btnHomeScreen
            // 
            this.btnHomeScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnHomeScreen.BorderColor = System.Drawing.Color.White;
            this.btnHomeScreen.Corners.All = 5;
            this.btnHomeScreen.Corners.LowerLeft = 5;
            this.btnHomeScreen.Corners.LowerRight = 5;
            this.btnHomeScreen.Corners.UpperLeft = 5;
            this.btnHomeScreen.Corners.UpperRight = 5;
            this.btnHomeScreen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnHomeScreen.ForeColor = System.Drawing.Color.White;
            this.btnHomeScreen.Location = new System.Drawing.Point(894, 5);
            this.btnHomeScreen.Margin = new System.Windows.Forms.Padding(0);
            this.btnHomeScreen.Name = "btnHomeScreen";
            this.btnHomeScreen.Size = new System.Drawing.Size(120, 40);
            this.btnHomeScreen.TabIndex = 1;
            this.btnHomeScreen.Text = "Back";
            this.btnHomeScreen.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnHomeScreen_ClickButtonArea);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 40);
            this.label1.TabIndex = 10;
            this.label1.Text = "Order Total";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Location = new System.Drawing.Point(240, 70);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(180, 40);
            this.lblTotal.TabIndex = 11;
            this.lblTotal.Text = "0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 40);
            this.label2.TabIndex = 12;
            this.label2.Text = "Service Charges";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblServiceCharges
            // 
            this.lblServiceCharges.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblServiceCharges.ForeColor = System.Drawing.Color.White;
            this.lblServiceCharges.Location = new System.Drawing.Point(240, 112);
            this.lblServiceCharges.Name = "lblServiceCharges";
            this.lblServiceCharges.Size = new System.Drawing.Size(180, 40);
            this.lblServiceCharges.TabIndex = 13;
            this.lblServiceCharges.Text = "0.00";
            this.lblServiceCharges.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(20, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 40);
            this.label3.TabIndex = 14;
            this.label3.Text = "Payment Charges";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPaymentCharges
            // 
            this.lblPaymentCharges.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblPaymentCharges.ForeColor = System.Drawing.Color.White;
            this.lblPaymentCharges.Location = new System.Drawing.Point(240, 154);
            this.lblPaymentCharges.Name = "lblPaymentCharges";
            this.lblPaymentCharges.Size = new System.Drawing.Size(180, 40);
            this.lblPaymentCharges.TabIndex = 15;
            this.lblPaymentCharges.Text = "0.00";
            this.lblPaymentCharges.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(20, 196);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 40);
            this.label4.TabIndex = 16;
            this.label4.Text = "Delivery Charges";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeliveryCharges
            // 
            this.lblDeliveryCharges.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblDeliveryCharges.ForeColor = System.Drawing.Color.White;
            this.lblDeliveryCharges.Location = new System.Drawing.Point(240, 196);
            this.lblDeliveryCharges.Name = "lblDeliveryCharges";
            this.lblDeliveryCharges.Size = new System.Drawing.Size(180, 40);
            this.lblDeliveryCharges.TabIndex = 17;
            this.lblDeliveryCharges.Text = "0.00";
            this.lblDeliveryCharges.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 238);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 40);
            this.label5.TabIndex = 18;
            this.label5.Text = "Discount";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiscountValue
            // 
            this.lblDiscountValue.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblDiscountValue.ForeColor = System.Drawing.Color.White;
            this.lblDiscountValue.Location = new System.Drawing.Point(240, 238);
            this.lblDiscountValue.Name = "lblDiscountValue";
            this.lblDiscountValue.Size = new System.Drawing.Size(180, 40);
            this.lblDiscountValue.TabIndex = 19;
            this.lblDiscountValue.Text = "0.00";
            this.lblDiscountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(20, 280);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(220, 40);
            this.label6.TabIndex = 20;
            this.label6.Text = "VAT";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVatCharges
            // 
            this.lblVatCharges.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblVatCharges.ForeColor = System.Drawing.Color.White;
            this.lblVatCharges.Location = new System.Drawing.Point(240, 280);
            this.lblVatCharges.Name = "lblVatCharges";
            this.lblVatCharges.Size = new System.Drawing.Size(180, 40);
            this.lblVatCharges.TabIndex = 21;
            this.lblVatCharges.Text = "0.00";
            this.lblVatCharges.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Yellow;
            this.label7.Location = new System.Drawing.Point(20, 322);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(220, 40);
            this.label7.TabIndex = 22;
            this.label7.Text = "Amount Due";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAmountDue
            // 
            this.lblAmountDue.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.lblAmountDue.ForeColor = System.Drawing.Color.Yellow;
            this.lblAmountDue.Location = new System.Drawing.Point(240, 322);
            this.lblAmountDue.Name = "lblAmountDue";
            this.lblAmountDue.Size = new System.Drawing.Size(180, 40);
            this.lblAmountDue.TabIndex = 23;
            this.lblAmountDue.Text = "0.00";
            this.lblAmountDue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(20, 372);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(220, 40);
            this.label8.TabIndex = 24;
            this.label8.Text = "Amount Received";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAmountReceived
            // 
            this.txtAmountReceived.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.txtAmountReceived.Location = new System.Drawing.Point(240, 372);
            this.txtAmountReceived.Name = "txtAmountReceived";
            this.txtAmountReceived.Size = new System.Drawing.Size(180, 39);
            this.txtAmountReceived.TabIndex = 0;
            this.txtAmountReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmountReceived.TextChanged += new System.EventHandler(this.txtAmountReceived_TextChanged);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Lime;
            this.label9.Location = new System.Drawing.Point(20, 422);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(220, 50);
            this.label9.TabIndex = 25;
            this.label9.Text = "Change";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChangeGiven
            // 
            this.lblChangeGiven.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.lblChangeGiven.ForeColor = System.Drawing.Color.Lime;
            this.lblChangeGiven.Location = new System.Drawing.Point(240, 422);
            this.lblChangeGiven.Name = "lblChangeGiven";
            this.lblChangeGiven.Size = new System.Drawing.Size(180, 50);
            this.lblChangeGiven.TabIndex = 26;
            this.lblChangeGiven.Text = "0.00";
            this.lblChangeGiven.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(20, 482);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(220, 35);
            this.label10.TabIndex = 27;
            this.label10.Text = "Wanted By";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWantedBy
            // 
            this.lblWantedBy.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblWantedBy.ForeColor = System.Drawing.Color.White;
            this.lblWantedBy.Location = new System.Drawing.Point(240, 482);
            this.lblWantedBy.Name = "lblWantedBy";
            this.lblWantedBy.Size = new System.Drawing.Size(180, 35);
            this.lblWantedBy.TabIndex = 28;
            this.lblWantedBy.Text = "";
            this.lblWantedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSplitPayment
            // 
            this.pnlSplitPayment.Controls.Add(this.btnCash);
            this.pnlSplitPayment.Controls.Add(this.txtCash);
            this.pnlSplitPayment.Controls.Add(this.btnCard);
            this.pnlSplitPayment.Controls.Add(this.txtCard);
            this.pnlSplitPayment.Location = new System.Drawing.Point(20, 527);
            this.pnlSplitPayment.Name = "pnlSplitPayment";
            this.pnlSplitPayment.Size = new System.Drawing.Size(400, 110);
            this.pnlSplitPayment.TabIndex = 29;
            this.pnlSplitPayment.Visible = false;
            // 
            // btnCash
            // 
            this.btnCash.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCash.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnCash.ForeColor = System.Drawing.Color.White;
            this.btnCash.Location = new System.Drawing.Point(0, 5);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(200, 45);
            this.btnCash.TabIndex = 30;
            this.btnCash.Text = "Cash";
            this.btnCash.UseVisualStyleBackColor = false;
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // txtCash
            // 
            this.txtCash.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.txtCash.Location = new System.Drawing.Point(220, 5);
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(180, 39);
            this.txtCash.TabIndex = 31;
            this.txtCash.Text = "0.00";
            this.txtCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCash.TextChanged += new System.EventHandler(this.txtCash_TextChanged);
            // 
            // btnCard
            // 
            this.btnCard.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnCard.ForeColor = System.Drawing.Color.White;
            this.btnCard.Location = new System.Drawing.Point(0, 60);
            this.btnCard.Name = "btnCard";
            this.btnCard.Size = new System.Drawing.Size(200, 45);
            this.btnCard.TabIndex = 32;
            this.btnCard.Text = "Card";
            this.btnCard.UseVisualStyleBackColor = false;
            this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
            // 
            // txtCard
            // 
            this.txtCard.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.txtCard.Location = new System.Drawing.Point(220, 60);
            this.txtCard.Name = "txtCard";
            this.txtCard.Size = new System.Drawing.Size(180, 39);
            this.txtCard.TabIndex = 33;
            this.txtCard.Text = "0.00";
            this.txtCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCard.TextChanged += new System.EventHandler(this.txtCard_TextChanged);
            // 
            // pnlPaymentType
            // 
            this.pnlPaymentType.AutoScroll = true;
            this.pnlPaymentType.Location = new System.Drawing.Point(450, 70);
            this.pnlPaymentType.Name = "pnlPaymentType";
            this.pnlPaymentType.Size = new System.Drawing.Size(440, 180);
            this.pnlPaymentType.TabIndex = 34;
            this.pnlPaymentType.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPaymentType_Paint);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn1.Corners.All = 5;
            this.btn1.Corners.LowerLeft = 5;
            this.btn1.Corners.LowerRight = 5;
            this.btn1.Corners.UpperLeft = 5;
            this.btn1.Corners.UpperRight = 5;
            this.btn1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.Location = new System.Drawing.Point(450, 270);
            this.btn1.Margin = new System.Windows.Forms.Padding(0);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(90, 65);
            this.btn1.TabIndex = 35;
            this.btn1.Text = "1";
            this.btn1.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn1_ClickButtonArea);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.Transparent;
            this.btn2.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn2.Corners.All = 5;
            this.btn2.Corners.LowerLeft = 5;
            this.btn2.Corners.LowerRight = 5;
            this.btn2.Corners.UpperLeft = 5;
            this.btn2.Corners.UpperRight = 5;
            this.btn2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn2.ForeColor = System.Drawing.Color.White;
            this.btn2.Location = new System.Drawing.Point(550, 270);
            this.btn2.Margin = new System.Windows.Forms.Padding(0);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(90, 65);
            this.btn2.TabIndex = 36;
            this.btn2.Text = "2";
            this.btn2.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn2_ClickButtonArea);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.Transparent;
            this.btn3.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn3.Corners.All = 5;
            this.btn3.Corners.LowerLeft = 5;
            this.btn3.Corners.LowerRight = 5;
            this.btn3.Corners.UpperLeft = 5;
            this.btn3.Corners.UpperRight = 5;
            this.btn3.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn3.ForeColor = System.Drawing.Color.White;
            this.btn3.Location = new System.Drawing.Point(650, 270);
            this.btn3.Margin = new System.Windows.Forms.Padding(0);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(90, 65);
            this.btn3.TabIndex = 37;
            this.btn3.Text = "3";
            this.btn3.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn3_ClickButtonArea);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.Transparent;
            this.btn4.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn4.Corners.All = 5;
            this.btn4.Corners.LowerLeft = 5;
            this.btn4.Corners.LowerRight = 5;
            this.btn4.Corners.UpperLeft = 5;
            this.btn4.Corners.UpperRight = 5;
            this.btn4.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn4.ForeColor = System.Drawing.Color.White;
            this.btn4.Location = new System.Drawing.Point(450, 345);
            this.btn4.Margin = new System.Windows.Forms.Padding(0);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(90, 65);
            this.btn4.TabIndex = 38;
            this.btn4.Text = "4";
            this.btn4.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn4_ClickButtonArea);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.Transparent;
            this.btn5.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn5.Corners.All = 5;
            this.btn5.Corners.LowerLeft = 5;
            this.btn5.Corners.LowerRight = 5;
            this.btn5.Corners.UpperLeft = 5;
            this.btn5.Corners.UpperRight = 5;
            this.btn5.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn5.ForeColor = System.Drawing.Color.White;
            this.btn5.Location = new System.Drawing.Point(550, 345);
            this.btn5.Margin = new System.Windows.Forms.Padding(0);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(90, 65);
            this.btn5.TabIndex = 39;
            this.btn5.Text = "5";
            this.btn5.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn5_ClickButtonArea);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.Transparent;
            this.btn6.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn6.Corners.All = 5;
            this.btn6.Corners.LowerLeft = 5;
            this.btn6.Corners.LowerRight = 5;
            this.btn6.Corners.UpperLeft = 5;
            this.btn6.Corners.UpperRight = 5;
            this.btn6.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn6.ForeColor = System.Drawing.Color.White;
            this.btn6.Location = new System.Drawing.Point(650, 345);
            this.btn6.Margin = new System.Windows.Forms.Padding(0);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(90, 65);
            this.btn6.TabIndex = 40;
            this.btn6.Text = "6";
            this.btn6.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn6_ClickButtonArea);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.Transparent;
            this.btn7.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn7.Corners.All = 5;
            this.btn7.Corners.LowerLeft = 5;
            this.btn7.Corners.LowerRight = 5;
            this.btn7.Corners.UpperLeft = 5;
            this.btn7.Corners.UpperRight = 5;
            this.btn7.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn7.ForeColor = System.Drawing.Color.White;
            this.btn7.Location = new System.Drawing.Point(450, 420);
            this.btn7.Margin = new System.Windows.Forms.Padding(0);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(90, 65);
            this.btn7.TabIndex = 41;
            this.btn7.Text = "7";
            this.btn7.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn7_ClickButtonArea);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.Transparent;
            this.btn8.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn8.Corners.All = 5;
            this.btn8.Corners.LowerLeft = 5;
            this.btn8.Corners.LowerRight = 5;
            this.btn8.Corners.UpperLeft = 5;
            this.btn8.Corners.UpperRight = 5;
            this.btn8.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn8.ForeColor = System.Drawing.Color.White;
            this.btn8.Location = new System.Drawing.Point(550, 420);
            this.btn8.Margin = new System.Windows.Forms.Padding(0);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(90, 65);
            this.btn8.TabIndex = 42;
            this.btn8.Text = "8";
            this.btn8.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn8_ClickButtonArea);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.Transparent;
            this.btn9.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn9.Corners.All = 5;
            this.btn9.Corners.LowerLeft = 5;
            this.btn9.Corners.LowerRight = 5;
            this.btn9.Corners.UpperLeft = 5;
            this.btn9.Corners.UpperRight = 5;
            this.btn9.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn9.ForeColor = System.Drawing.Color.White;
            this.btn9.Location = new System.Drawing.Point(650, 420);
            this.btn9.Margin = new System.Windows.Forms.Padding(0);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(90, 65);
            this.btn9.TabIndex = 43;
            this.btn9.Text = "9";
            this.btn9.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn9_ClickButtonArea);
            // 
            // btndot
            // 
            this.btndot.BackColor = System.Drawing.Color.Transparent;
            this.btndot.BorderColor = System.Drawing.Color.DarkBlue;
            this.btndot.Corners.All = 5;
            this.btndot.Corners.LowerLeft = 5;
            this.btndot.Corners.LowerRight = 5;
            this.btndot.Corners.UpperLeft = 5;
            this.btndot.Corners.UpperRight = 5;
            this.btndot.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btndot.ForeColor = System.Drawing.Color.White;
            this.btndot.Location = new System.Drawing.Point(450, 495);
            this.btndot.Margin = new System.Windows.Forms.Padding(0);
            this.btndot.Name = "btndot";
            this.btndot.Size = new System.Drawing.Size(90, 65);
            this.btndot.TabIndex = 44;
            this.btndot.Text = ".";
            this.btndot.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btndot_ClickButtonArea);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.Transparent;
            this.btn0.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn0.Corners.All = 5;
            this.btn0.Corners.LowerLeft = 5;
            this.btn0.Corners.LowerRight = 5;
            this.btn0.Corners.UpperLeft = 5;
            this.btn0.Corners.UpperRight = 5;
            this.btn0.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btn0.ForeColor = System.Drawing.Color.White;
            this.btn0.Location = new System.Drawing.Point(550, 495);
            this.btn0.Margin = new System.Windows.Forms.Padding(0);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(90, 65);
            this.btn0.TabIndex = 45;
            this.btn0.Text = "0";
            this.btn0.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn0_ClickButtonArea);
            // 
            // btnclear
            // 
            this.btnclear.BackColor = System.Drawing.Color.Transparent;
            this.btnclear.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnclear.Corners.All = 5;
            this.btnclear.Corners.LowerLeft = 5;
            this.btnclear.Corners.LowerRight = 5;
            this.btnclear.Corners.UpperLeft = 5;
            this.btnclear.Corners.UpperRight = 5;
            this.btnclear.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btnclear.ForeColor = System.Drawing.Color.White;
            this.btnclear.Location = new System.Drawing.Point(650, 495);
            this.btnclear.Margin = new System.Windows.Forms.Padding(0);
            this.btnclear.Name = "btnclear";
            this.btnclear.Size = new System.Drawing.Size(90, 65);
            this.btnclear.TabIndex = 46;
            this.btnclear.Text = "C";
            this.btnclear.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnclear_ClickButtonArea);
            // 
            // btnPayPrint
            // 
            this.btnPayPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPayPrint.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPayPrint.Corners.All = 5;
            this.btnPayPrint.Corners.LowerLeft = 5;
            this.btnPayPrint.Corners.LowerRight = 5;
            this.btnPayPrint.Corners.UpperLeft = 5;
            this.btnPayPrint.Corners.UpperRight = 5;
            this.btnPayPrint.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnPayPrint.ForeColor = System.Drawing.Color.White;
            this.btnPayPrint.Location = new System.Drawing.Point(760, 270);
            this.btnPayPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayPrint.Name = "btnPayPrint";
            this.btnPayPrint.Size = new System.Drawing.Size(240, 65);
            this.btnPayPrint.TabIndex = 47;
            this.btnPayPrint.Text = "Pay && Print";
            this.btnPayPrint.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPayPrint_ClickButtonArea);
            // 
            // btnPay
            // 
            this.btnPay.BackColor = System.Drawing.Color.Transparent;
            this.btnPay.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPay.Corners.All = 5;
            this.btnPay.Corners.LowerLeft = 5;
            this.btnPay.Corners.LowerRight = 5;
            this.btnPay.Corners.UpperLeft = 5;
            this.btnPay.Corners.UpperRight = 5;
            this.btnPay.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnPay.ForeColor = System.Drawing.Color.White;
            this.btnPay.Location = new System.Drawing.Point(760, 345);
            this.btnPay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(240, 65);
            this.btnPay.TabIndex = 48;
            this.btnPay.Text = "Pay";
            this.btnPay.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPay_ClickButtonArea);
            // 
            // btnPlaceOrderPrint
            // 
            this.btnPlaceOrderPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaceOrderPrint.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPlaceOrderPrint.Corners.All = 5;
            this.btnPlaceOrderPrint.Corners.LowerLeft = 5;
            this.btnPlaceOrderPrint.Corners.LowerRight = 5;
            this.btnPlaceOrderPrint.Corners.UpperLeft = 5;
            this.btnPlaceOrderPrint.Corners.UpperRight = 5;
            this.btnPlaceOrderPrint.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnPlaceOrderPrint.ForeColor = System.Drawing.Color.White;
            this.btnPlaceOrderPrint.Location = new System.Drawing.Point(760, 420);
            this.btnPlaceOrderPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlaceOrderPrint.Name = "btnPlaceOrderPrint";
            this.btnPlaceOrderPrint.Size = new System.Drawing.Size(240, 65);
            this.btnPlaceOrderPrint.TabIndex = 49;
            this.btnPlaceOrderPrint.Text = "Place Order && Print";
            this.btnPlaceOrderPrint.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPlaceOrderPrint_ClickButtonArea);
            // 
            // btnPlaceOrder
            // 
            this.btnPlaceOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaceOrder.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPlaceOrder.Corners.All = 5;
            this.btnPlaceOrder.Corners.LowerLeft = 5;
            this.btnPlaceOrder.Corners.LowerRight = 5;
            this.btnPlaceOrder.Corners.UpperLeft = 5;
            this.btnPlaceOrder.Corners.UpperRight = 5;
            this.btnPlaceOrder.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnPlaceOrder.ForeColor = System.Drawing.Color.White;
            this.btnPlaceOrder.Location = new System.Drawing.Point(760, 495);
            this.btnPlaceOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlaceOrder.Name = "btnPlaceOrder";
            this.btnPlaceOrder.Size = new System.Drawing.Size(240, 65);
            this.btnPlaceOrder.TabIndex = 50;
            this.btnPlaceOrder.Text = "Place Order";
            this.btnPlaceOrder.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPlaceOrder_ClickButtonArea);
            // 
            // Checkout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(1024, 660);
            this.ControlBox = false;
            this.Controls.Add(this.btnHomeScreen);
            this.Controls.Add(this.lblProductTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblServiceCharges);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblPaymentCharges);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDeliveryCharges);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblDiscountValue);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblVatCharges);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblAmountDue);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtAmountReceived);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblChangeGiven);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblWantedBy);
            this.Controls.Add(this.pnlSplitPayment);
            this.Controls.Add(this.pnlPaymentType);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.btn5);
            this.Controls.Add(this.btn6);
            this.Controls.Add(this.btn7);
            this.Controls.Add(this.btn8);
            this.Controls.Add(this.btn9);
            this.Controls.Add(this.btndot);
            this.Controls.Add(this.btn0);
            this.Controls.Add(this.btnclear);
            this.Controls.Add(this.btnPayPrint);
            this.Controls.Add(this.btnPay);
            this.Controls.Add(this.btnPlaceOrderPrint);
            this.Controls.Add(this.btnPlaceOrder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Checkout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Checkout";
            this.Load += new System.EventHandler(this.LoadPaymentTypes);
            this.pnlSplitPayment.ResumeLayout(false);
            this.pnlSplitPayment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal EasyPosButtonLib.EasyPosButton btnHomeScreen;
        private System.Windows.Forms.Label lblProductTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblServiceCharges;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPaymentCharges;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDeliveryCharges;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDiscountValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblVatCharges;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblAmountDue;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAmountReceived;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblChangeGiven;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblWantedBy;
        private System.Windows.Forms.Panel pnlSplitPayment;
        private System.Windows.Forms.Button btnCash;
        private System.Windows.Forms.TextBox txtCash;
        private System.Windows.Forms.Button btnCard;
        private System.Windows.Forms.TextBox txtCard;
        private System.Windows.Forms.Panel pnlPaymentType;
        internal EasyPosButtonLib.EasyPosButton btn1;
        internal EasyPosButtonLib.EasyPosButton btn2;
        internal EasyPosButtonLib.EasyPosButton btn3;
        internal EasyPosButtonLib.EasyPosButton btn4;
        internal EasyPosButtonLib.EasyPosButton btn5;
        internal EasyPosButtonLib.EasyPosButton btn6;
        internal EasyPosButtonLib.EasyPosButton btn7;
        internal EasyPosButtonLib.EasyPosButton btn8;
        internal EasyPosButtonLib.EasyPosButton btn9;
        internal EasyPosButtonLib.EasyPosButton btndot;
        internal EasyPosButtonLib.EasyPosButton btn0;
        internal EasyPosButtonLib.EasyPosButton btnclear;
        internal EasyPosButtonLib.EasyPosButton btnPayPrint;
        internal EasyPosButtonLib.EasyPosButton btnPay;
        internal EasyPosButtonLib.EasyPosButton btnPlaceOrderPrint;
        internal EasyPosButtonLib.EasyPosButton btnPlaceOrder;
    }
}
