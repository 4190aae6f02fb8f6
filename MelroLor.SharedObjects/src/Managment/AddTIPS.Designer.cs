namespace MelroLor.SharedObjects.Managment
{
    partial class AddTIPS
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan1 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan2 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan3 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan4 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan5 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan6 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan7 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan8 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan9 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan10 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan11 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan calmCyan12 = new MelroLor.SharedObjects.Controls.GlowingButton.CalmCyan();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTIPS));
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker5 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker6 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.txtTipAmount = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btndot = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btnClear = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn1 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn5 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn2 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn4 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn8 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn0 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn9 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn7 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn3 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn6 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btnCash = new EasyPosButtonLib.EasyPosButton();
            this.btnCard = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTipAmount
            // 
            this.txtTipAmount.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtTipAmount.Location = new System.Drawing.Point(27, 54);
            this.txtTipAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtTipAmount.Name = "txtTipAmount";
            this.txtTipAmount.Size = new System.Drawing.Size(252, 30);
            this.txtTipAmount.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTipAmount);
            this.groupBox1.Controls.Add(this.btndot);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btn1);
            this.groupBox1.Controls.Add(this.btn5);
            this.groupBox1.Controls.Add(this.btn2);
            this.groupBox1.Controls.Add(this.btn4);
            this.groupBox1.Controls.Add(this.btn8);
            this.groupBox1.Controls.Add(this.btn0);
            this.groupBox1.Controls.Add(this.btn9);
            this.groupBox1.Controls.Add(this.btn7);
            this.groupBox1.Controls.Add(this.btn3);
            this.groupBox1.Controls.Add(this.btn6);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(24, 13);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(321, 370);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Please Type Amount";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btndot
            // 
            this.btndot.BackColor = System.Drawing.Color.Transparent;
            this.btndot.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndot.ForeColor = System.Drawing.Color.White;
            this.btndot.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btndot.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btndot.Location = new System.Drawing.Point(27, 286);
            this.btndot.Name = "btndot";
            this.btndot.Renderer = calmCyan1;
            this.btndot.Size = new System.Drawing.Size(80, 58);
            this.btndot.TabIndex = 86;
            this.btndot.Text = ".";
            this.btndot.Click += new System.EventHandler(this.btndot_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btnClear.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btnClear.Location = new System.Drawing.Point(199, 286);
            this.btnClear.Name = "btnClear";
            this.btnClear.Renderer = calmCyan2;
            this.btnClear.Size = new System.Drawing.Size(80, 58);
            this.btnClear.TabIndex = 84;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn1.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn1.Location = new System.Drawing.Point(27, 95);
            this.btn1.Name = "btn1";
            this.btn1.Renderer = calmCyan3;
            this.btn1.Size = new System.Drawing.Size(80, 58);
            this.btn1.TabIndex = 85;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.Transparent;
            this.btn5.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn5.ForeColor = System.Drawing.Color.White;
            this.btn5.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn5.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn5.Location = new System.Drawing.Point(113, 159);
            this.btn5.Name = "btn5";
            this.btn5.Renderer = calmCyan4;
            this.btn5.Size = new System.Drawing.Size(80, 58);
            this.btn5.TabIndex = 80;
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btn5_Click_1);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.Transparent;
            this.btn2.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.ForeColor = System.Drawing.Color.White;
            this.btn2.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn2.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn2.Location = new System.Drawing.Point(113, 95);
            this.btn2.Name = "btn2";
            this.btn2.Renderer = calmCyan5;
            this.btn2.Size = new System.Drawing.Size(80, 58);
            this.btn2.TabIndex = 75;
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btn2_Click_1);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.Transparent;
            this.btn4.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.ForeColor = System.Drawing.Color.White;
            this.btn4.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn4.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn4.Location = new System.Drawing.Point(27, 159);
            this.btn4.Name = "btn4";
            this.btn4.Renderer = calmCyan6;
            this.btn4.Size = new System.Drawing.Size(80, 58);
            this.btn4.TabIndex = 77;
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btn4_Click_1);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.Transparent;
            this.btn8.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.ForeColor = System.Drawing.Color.White;
            this.btn8.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn8.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn8.Location = new System.Drawing.Point(113, 222);
            this.btn8.Name = "btn8";
            this.btn8.Renderer = calmCyan7;
            this.btn8.Size = new System.Drawing.Size(80, 58);
            this.btn8.TabIndex = 79;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn8_Click_1);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.Transparent;
            this.btn0.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0.ForeColor = System.Drawing.Color.White;
            this.btn0.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn0.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn0.Location = new System.Drawing.Point(113, 286);
            this.btn0.Name = "btn0";
            this.btn0.Renderer = calmCyan8;
            this.btn0.Size = new System.Drawing.Size(80, 58);
            this.btn0.TabIndex = 83;
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btn0_Click_1);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.Transparent;
            this.btn9.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.ForeColor = System.Drawing.Color.White;
            this.btn9.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn9.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn9.Location = new System.Drawing.Point(199, 222);
            this.btn9.Name = "btn9";
            this.btn9.Renderer = calmCyan9;
            this.btn9.Size = new System.Drawing.Size(80, 58);
            this.btn9.TabIndex = 81;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn9_Click_1);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.Transparent;
            this.btn7.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7.ForeColor = System.Drawing.Color.White;
            this.btn7.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn7.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn7.Location = new System.Drawing.Point(27, 222);
            this.btn7.Name = "btn7";
            this.btn7.Renderer = calmCyan10;
            this.btn7.Size = new System.Drawing.Size(80, 58);
            this.btn7.TabIndex = 76;
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btn7_Click_1);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.Transparent;
            this.btn3.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.ForeColor = System.Drawing.Color.White;
            this.btn3.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn3.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn3.Location = new System.Drawing.Point(199, 95);
            this.btn3.Name = "btn3";
            this.btn3.Renderer = calmCyan11;
            this.btn3.Size = new System.Drawing.Size(80, 58);
            this.btn3.TabIndex = 78;
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btn3_Click_1);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.Transparent;
            this.btn6.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn6.ForeColor = System.Drawing.Color.White;
            this.btn6.Layer = MelroLor.SharedObjects.Controls.GlowingButton.GlowButton.LayerStatus.None;
            this.btn6.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn6.Location = new System.Drawing.Point(199, 159);
            this.btn6.Name = "btn6";
            this.btn6.Renderer = calmCyan12;
            this.btn6.Size = new System.Drawing.Size(80, 58);
            this.btn6.TabIndex = 82;
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btn6_Click_1);
            // 
            // btnCash
            // 
            this.btnCash.BackColor = System.Drawing.Color.Transparent;
            this.btnCash.BorderColor = System.Drawing.Color.Black;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnCash.CenterPtTracker = designerRectTracker1;
            this.btnCash.Corners.All = 5;
            this.btnCash.Corners.LowerLeft = 5;
            this.btnCash.Corners.LowerRight = 5;
            this.btnCash.Corners.UpperLeft = 5;
            this.btnCash.Corners.UpperRight = 5;
            this.btnCash.FocalPoints.CenterPtX = 1F;
            this.btnCash.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnCash.FocusPtTracker = designerRectTracker2;
            this.btnCash.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.ImageIndex = 0;
            this.btnCash.Location = new System.Drawing.Point(369, 30);
            this.btnCash.Margin = new System.Windows.Forms.Padding(0);
            this.btnCash.Name = "btnCash";
            this.btnCash.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCash.Size = new System.Drawing.Size(128, 55);
            this.btnCash.TabIndex = 37;
            this.btnCash.Text = "Cash";
            this.btnCash.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCash.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnCash.TextShadow = System.Drawing.Color.Black;
            this.btnCash.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCash.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCash_ClickButtonArea);
            // 
            // btnCard
            // 
            this.btnCard.BackColor = System.Drawing.Color.Transparent;
            this.btnCard.BorderColor = System.Drawing.Color.Black;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnCard.CenterPtTracker = designerRectTracker3;
            this.btnCard.Corners.All = 5;
            this.btnCard.Corners.LowerLeft = 5;
            this.btnCard.Corners.LowerRight = 5;
            this.btnCard.Corners.UpperLeft = 5;
            this.btnCard.Corners.UpperRight = 5;
            this.btnCard.FocalPoints.CenterPtX = 1F;
            this.btnCard.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnCard.FocusPtTracker = designerRectTracker4;
            this.btnCard.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCard.ImageIndex = 0;
            this.btnCard.Location = new System.Drawing.Point(369, 96);
            this.btnCard.Margin = new System.Windows.Forms.Padding(0);
            this.btnCard.Name = "btnCard";
            this.btnCard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCard.Size = new System.Drawing.Size(128, 55);
            this.btnCard.TabIndex = 38;
            this.btnCard.Text = "Card";
            this.btnCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnCard.TextShadow = System.Drawing.Color.Black;
            this.btnCard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCard_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker5;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(192, 64, 0)};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClose.ColorFillBlend = cBlendItems1;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker6;
            this.btnClose.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageIndex = 0;
            this.btnClose.Location = new System.Drawing.Point(369, 324);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(135, 57);
            this.btnClose.TabIndex = 39;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // AddTIPS
            // 
            this.AcceptButton = this.btnCash;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.IndianRed;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(523, 418);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCard);
            this.Controls.Add(this.btnCash);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTIPS";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add TIPS";
            this.Load += new System.EventHandler(this.AddTIPS_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtTipAmount;
        private System.Windows.Forms.GroupBox groupBox1;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btndot;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btnClear;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn1;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn5;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn2;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn4;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn8;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn0;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn9;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn7;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn3;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn6;
        internal EasyPosButtonLib.EasyPosButton btnCash;
        internal EasyPosButtonLib.EasyPosButton btnCard;
        internal EasyPosButtonLib.EasyPosButton btnClose;
    }
}
