namespace MelroLor.SharedObjects.CustomerManagement
{
    partial class Login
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btn7 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn8 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn9 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn4 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn5 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn6 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn1 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn2 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn3 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btn0 = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btnClear = new MelroLor.SharedObjects.Controls.GlowingButton.GlowButton();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            this.btnCancel = new EasyPosButtonLib.EasyPosButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(20, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(260, 30);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Please enter password";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtPassword.Location = new System.Drawing.Point(20, 50);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(252, 30);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.PasswordChar = '*';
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
            this.btnOK.Location = new System.Drawing.Point(20, 365);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 57);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Login";
            this.btnOK.TextShadow = System.Drawing.Color.Black;
            this.btnOK.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnOK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOK_ClickButtonArea);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.DarkBlue;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(192, 64, 0)};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnCancel.ColorFillBlend = cBlendItems1;
            this.btnCancel.Corners.All = 5;
            this.btnCancel.Corners.LowerLeft = 5;
            this.btnCancel.Corners.LowerRight = 5;
            this.btnCancel.Corners.UpperLeft = 5;
            this.btnCancel.Corners.UpperRight = 5;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(152, 365);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 57);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextShadow = System.Drawing.Color.Black;
            this.btnCancel.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // Login
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 440);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btn7);
            this.Controls.Add(this.btn8);
            this.Controls.Add(this.btn9);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.btn5);
            this.Controls.Add(this.btn6);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn0);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtPassword;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn7;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn8;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn9;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn4;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn5;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn6;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn1;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn2;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn3;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btn0;
        internal MelroLor.SharedObjects.Controls.GlowingButton.GlowButton btnClear;
        internal EasyPosButtonLib.EasyPosButton btnOK;
        internal EasyPosButtonLib.EasyPosButton btnCancel;
    }
}
