namespace MelroLor.SharedObjects.Forms
{
    partial class AboutUs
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
            this.lblProgram = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblCompanyTelephone = new System.Windows.Forms.Label();
            this.lblCompanyPostCode = new System.Windows.Forms.Label();
            this.lblCompanyWebsite = new System.Windows.Forms.Label();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.SuspendLayout();
            // 
            // lblProgram
            // 
            this.lblProgram.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblProgram.ForeColor = System.Drawing.Color.White;
            this.lblProgram.Location = new System.Drawing.Point(20, 20);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(440, 40);
            this.lblProgram.TabIndex = 0;
            this.lblProgram.Text = "";
            this.lblProgram.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Location = new System.Drawing.Point(20, 65);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(440, 30);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.ForeColor = System.Drawing.Color.White;
            this.lblCompanyName.Location = new System.Drawing.Point(20, 115);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(440, 30);
            this.lblCompanyName.TabIndex = 0;
            this.lblCompanyName.Text = "";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCompanyTelephone
            // 
            this.lblCompanyTelephone.ForeColor = System.Drawing.Color.White;
            this.lblCompanyTelephone.Location = new System.Drawing.Point(20, 150);
            this.lblCompanyTelephone.Name = "lblCompanyTelephone";
            this.lblCompanyTelephone.Size = new System.Drawing.Size(440, 30);
            this.lblCompanyTelephone.TabIndex = 0;
            this.lblCompanyTelephone.Text = "";
            this.lblCompanyTelephone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCompanyPostCode
            // 
            this.lblCompanyPostCode.ForeColor = System.Drawing.Color.White;
            this.lblCompanyPostCode.Location = new System.Drawing.Point(20, 185);
            this.lblCompanyPostCode.Name = "lblCompanyPostCode";
            this.lblCompanyPostCode.Size = new System.Drawing.Size(440, 30);
            this.lblCompanyPostCode.TabIndex = 0;
            this.lblCompanyPostCode.Text = "";
            this.lblCompanyPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCompanyWebsite
            // 
            this.lblCompanyWebsite.ForeColor = System.Drawing.Color.White;
            this.lblCompanyWebsite.Location = new System.Drawing.Point(20, 220);
            this.lblCompanyWebsite.Name = "lblCompanyWebsite";
            this.lblCompanyWebsite.Size = new System.Drawing.Size(440, 30);
            this.lblCompanyWebsite.TabIndex = 0;
            this.lblCompanyWebsite.Text = "";
            this.lblCompanyWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnClose.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(172, 270);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(135, 57);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // AboutUs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 345);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutUs";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Us";
            this.Load += new System.EventHandler(this.AboutUs_Load);
            this.Controls.Add(this.lblProgram);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.lblCompanyTelephone);
            this.Controls.Add(this.lblCompanyPostCode);
            this.Controls.Add(this.lblCompanyWebsite);
            this.Controls.Add(this.btnClose);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblProgram;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblCompanyTelephone;
        private System.Windows.Forms.Label lblCompanyPostCode;
        private System.Windows.Forms.Label lblCompanyWebsite;
        internal EasyPosButtonLib.EasyPosButton btnClose;
    }
}
