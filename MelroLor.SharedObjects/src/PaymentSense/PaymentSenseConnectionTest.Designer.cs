namespace MelroLor.SharedObjects.PaymentSense
{
    partial class PaymentSenseConnectionTest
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.lstTerminals = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.connectionIcon = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTerminalId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AlertMessage = new System.Windows.Forms.Label();
            this.CurrentOperation = new System.Windows.Forms.Label();
            this.MajorActivityStatus = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lstTerminals);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.connectionIcon);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblTerminalId);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.AlertMessage);
            this.panel1.Controls.Add(this.CurrentOperation);
            this.panel1.Controls.Add(this.MajorActivityStatus);
            this.panel1.Location = new System.Drawing.Point(7, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(626, 446);
            this.panel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(255, 192, 128),
        System.Drawing.Color.SandyBrown,
        System.Drawing.Color.FromArgb(255, 128, 0)};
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
            this.btnClose.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(452, 376);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(158, 55);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.TextShadowShow = false;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // lstTerminals
            // 
            this.lstTerminals.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstTerminals.FormattingEnabled = true;
            this.lstTerminals.ItemHeight = 18;
            this.lstTerminals.Location = new System.Drawing.Point(20, 250);
            this.lstTerminals.Name = "lstTerminals";
            this.lstTerminals.Size = new System.Drawing.Size(300, 112);
            this.lstTerminals.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(17, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Terminals Found";
            // 
            // connectionIcon
            // 
            this.connectionIcon.Image = MelroLor.ExternalResources.BritImage.del;
            this.connectionIcon.Location = new System.Drawing.Point(568, 16);
            this.connectionIcon.Name = "connectionIcon";
            this.connectionIcon.Size = new System.Drawing.Size(42, 41);
            this.connectionIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.connectionIcon.TabIndex = 3;
            this.connectionIcon.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(420, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 27);
            this.label3.TabIndex = 4;
            this.label3.Text = "Connection";
            // 
            // lblTerminalId
            // 
            this.lblTerminalId.AutoSize = true;
            this.lblTerminalId.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminalId.ForeColor = System.Drawing.Color.Blue;
            this.lblTerminalId.Location = new System.Drawing.Point(190, 25);
            this.lblTerminalId.Name = "lblTerminalId";
            this.lblTerminalId.Size = new System.Drawing.Size(109, 29);
            this.lblTerminalId.TabIndex = 5;
            this.lblTerminalId.Text = "????????";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(14, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 42);
            this.label1.TabIndex = 6;
            this.label1.Text = "Terminal :";
            // 
            // AlertMessage
            // 
            this.AlertMessage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlertMessage.ForeColor = System.Drawing.Color.Blue;
            this.AlertMessage.Location = new System.Drawing.Point(17, 150);
            this.AlertMessage.Name = "AlertMessage";
            this.AlertMessage.Size = new System.Drawing.Size(593, 60);
            this.AlertMessage.TabIndex = 7;
            // 
            // CurrentOperation
            // 
            this.CurrentOperation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentOperation.ForeColor = System.Drawing.Color.Black;
            this.CurrentOperation.Location = new System.Drawing.Point(17, 120);
            this.CurrentOperation.Name = "CurrentOperation";
            this.CurrentOperation.Size = new System.Drawing.Size(593, 25);
            this.CurrentOperation.TabIndex = 8;
            // 
            // MajorActivityStatus
            // 
            this.MajorActivityStatus.AutoSize = true;
            this.MajorActivityStatus.Font = new System.Drawing.Font("Arial Narrow", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MajorActivityStatus.ForeColor = System.Drawing.Color.Black;
            this.MajorActivityStatus.Location = new System.Drawing.Point(14, 70);
            this.MajorActivityStatus.Name = "MajorActivityStatus";
            this.MajorActivityStatus.Size = new System.Drawing.Size(0, 42);
            this.MajorActivityStatus.TabIndex = 9;
            // 
            // PaymentSenseConnectionTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PaymentSenseConnectionTest";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment Sense Connection Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaymentSenseConnectionTest_FormClosing);
            this.Load += new System.EventHandler(this.PaymentSenseConnectionTest_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionIcon)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        internal EasyPosButtonLib.EasyPosButton btnClose;
        private System.Windows.Forms.ListBox lstTerminals;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox connectionIcon;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label lblTerminalId;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label AlertMessage;
        internal System.Windows.Forms.Label CurrentOperation;
        internal System.Windows.Forms.Label MajorActivityStatus;
    }
}
