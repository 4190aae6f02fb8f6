namespace MelroLor.SharedObjects.DriverManager
{
    partial class AddExpenses
    {
        private System.ComponentModel.IContainer components = null;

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
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtExpenseAmount = new System.Windows.Forms.TextBox();
            this.btn7 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn8 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn9 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn4 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn5 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn6 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn1 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn2 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn3 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btndot = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn0 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btnClear = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.lblSection = new System.Windows.Forms.Label();
            this.lstExpensesSection = new System.Windows.Forms.ListBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnNoteKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(24, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 370);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Please Type Amount";
            this.groupBox1.Controls.Add(this.txtExpenseAmount);
            this.groupBox1.Controls.Add(this.btn7);
            this.groupBox1.Controls.Add(this.btn8);
            this.groupBox1.Controls.Add(this.btn9);
            this.groupBox1.Controls.Add(this.btn4);
            this.groupBox1.Controls.Add(this.btn5);
            this.groupBox1.Controls.Add(this.btn6);
            this.groupBox1.Controls.Add(this.btn1);
            this.groupBox1.Controls.Add(this.btn2);
            this.groupBox1.Controls.Add(this.btn3);
            this.groupBox1.Controls.Add(this.btndot);
            this.groupBox1.Controls.Add(this.btn0);
            this.groupBox1.Controls.Add(this.btnClear);
            // 
            // txtExpenseAmount
            // 
            this.txtExpenseAmount.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtExpenseAmount.Location = new System.Drawing.Point(20, 45);
            this.txtExpenseAmount.Name = "txtExpenseAmount";
            this.txtExpenseAmount.Size = new System.Drawing.Size(252, 30);
            this.txtExpenseAmount.TabIndex = 0;
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.Transparent;
            this.btn7.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7.ForeColor = System.Drawing.Color.White;
            this.btn7.Location = new System.Drawing.Point(20, 95);
            this.btn7.Name = "btn7";
            this.btn7.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn7.Size = new System.Drawing.Size(80, 58);
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.Transparent;
            this.btn8.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.ForeColor = System.Drawing.Color.White;
            this.btn8.Location = new System.Drawing.Point(106, 95);
            this.btn8.Name = "btn8";
            this.btn8.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn8.Size = new System.Drawing.Size(80, 58);
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.Transparent;
            this.btn9.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.ForeColor = System.Drawing.Color.White;
            this.btn9.Location = new System.Drawing.Point(192, 95);
            this.btn9.Name = "btn9";
            this.btn9.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn9.Size = new System.Drawing.Size(80, 58);
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.Transparent;
            this.btn4.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.ForeColor = System.Drawing.Color.White;
            this.btn4.Location = new System.Drawing.Point(20, 159);
            this.btn4.Name = "btn4";
            this.btn4.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn4.Size = new System.Drawing.Size(80, 58);
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.Transparent;
            this.btn5.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn5.ForeColor = System.Drawing.Color.White;
            this.btn5.Location = new System.Drawing.Point(106, 159);
            this.btn5.Name = "btn5";
            this.btn5.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn5.Size = new System.Drawing.Size(80, 58);
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.Transparent;
            this.btn6.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn6.ForeColor = System.Drawing.Color.White;
            this.btn6.Location = new System.Drawing.Point(192, 159);
            this.btn6.Name = "btn6";
            this.btn6.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn6.Size = new System.Drawing.Size(80, 58);
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.Location = new System.Drawing.Point(20, 223);
            this.btn1.Name = "btn1";
            this.btn1.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn1.Size = new System.Drawing.Size(80, 58);
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.Transparent;
            this.btn2.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.ForeColor = System.Drawing.Color.White;
            this.btn2.Location = new System.Drawing.Point(106, 223);
            this.btn2.Name = "btn2";
            this.btn2.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn2.Size = new System.Drawing.Size(80, 58);
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.Transparent;
            this.btn3.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.ForeColor = System.Drawing.Color.White;
            this.btn3.Location = new System.Drawing.Point(192, 223);
            this.btn3.Name = "btn3";
            this.btn3.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn3.Size = new System.Drawing.Size(80, 58);
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btndot
            // 
            this.btndot.BackColor = System.Drawing.Color.Transparent;
            this.btndot.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndot.ForeColor = System.Drawing.Color.White;
            this.btndot.Location = new System.Drawing.Point(20, 287);
            this.btndot.Name = "btndot";
            this.btndot.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btndot.Size = new System.Drawing.Size(80, 58);
            this.btndot.Text = ".";
            this.btndot.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.Transparent;
            this.btn0.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0.ForeColor = System.Drawing.Color.White;
            this.btn0.Location = new System.Drawing.Point(106, 287);
            this.btn0.Name = "btn0";
            this.btn0.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btn0.Size = new System.Drawing.Size(80, 58);
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(192, 287);
            this.btnClear.Name = "btnClear";
            this.btnClear.Renderer = new MelroLor.SharedObjects.Controls.GlowingButton.DiamondBlack();
            this.btnClear.Size = new System.Drawing.Size(80, 58);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblSection
            // 
            this.lblSection.ForeColor = System.Drawing.Color.White;
            this.lblSection.Location = new System.Drawing.Point(345, 13);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(300, 25);
            this.lblSection.TabIndex = 0;
            this.lblSection.Text = "Expense";
            // 
            // lstExpensesSection
            // 
            this.lstExpensesSection.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lstExpensesSection.ItemHeight = 23;
            this.lstExpensesSection.Location = new System.Drawing.Point(345, 45);
            this.lstExpensesSection.Name = "lstExpensesSection";
            this.lstExpensesSection.Size = new System.Drawing.Size(300, 188);
            this.lstExpensesSection.TabIndex = 1;
            // 
            // lblNote
            // 
            this.lblNote.ForeColor = System.Drawing.Color.White;
            this.lblNote.Location = new System.Drawing.Point(345, 245);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(300, 25);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "Note";
            // 
            // txtNote
            // 
            this.txtNote.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtNote.Location = new System.Drawing.Point(345, 275);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(240, 30);
            this.txtNote.TabIndex = 2;
            // 
            // btnNoteKeyboard
            // 
            this.btnNoteKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnNoteKeyboard.BorderColor = System.Drawing.Color.Black;
            this.btnNoteKeyboard.Corners.All = 5;
            this.btnNoteKeyboard.Corners.LowerLeft = 5;
            this.btnNoteKeyboard.Corners.LowerRight = 5;
            this.btnNoteKeyboard.Corners.UpperLeft = 5;
            this.btnNoteKeyboard.Corners.UpperRight = 5;
            this.btnNoteKeyboard.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoteKeyboard.Location = new System.Drawing.Point(590, 270);
            this.btnNoteKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnNoteKeyboard.Name = "btnNoteKeyboard";
            this.btnNoteKeyboard.Size = new System.Drawing.Size(55, 40);
            this.btnNoteKeyboard.TabIndex = 3;
            this.btnNoteKeyboard.Text = "K";
            this.btnNoteKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnNoteKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnNoteKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnNoteKeyboard_ClickButtonArea);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BorderColor = System.Drawing.Color.Black;
            this.btnOK.Corners.All = 5;
            this.btnOK.Corners.LowerLeft = 5;
            this.btnOK.Corners.LowerRight = 5;
            this.btnOK.Corners.UpperLeft = 5;
            this.btnOK.Corners.UpperRight = 5;
            this.btnOK.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(345, 326);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(135, 57);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "Add";
            this.btnOK.TextShadow = System.Drawing.Color.Black;
            this.btnOK.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnOK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOK_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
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
            this.btnClose.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(510, 326);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(135, 57);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // AddExpenses
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.IndianRed;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(670, 400);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddExpenses";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Expenses";
            this.Load += new System.EventHandler(this.AddExpenses_Load);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblSection);
            this.Controls.Add(this.lstExpensesSection);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.btnNoteKeyboard);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtExpenseAmount;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn7;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn8;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn9;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn4;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn5;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn6;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn1;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn2;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn3;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btndot;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn0;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btnClear;
        private System.Windows.Forms.Label lblSection;
        private System.Windows.Forms.ListBox lstExpensesSection;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;
        internal EasyPosButtonLib.EasyPosButton btnNoteKeyboard;
        internal EasyPosButtonLib.EasyPosButton btnOK;
        internal EasyPosButtonLib.EasyPosButton btnClose;
    }
}
