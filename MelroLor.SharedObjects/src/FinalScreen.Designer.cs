namespace MelroLor.SharedObjects
{
    partial class FinalScreen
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblOrderAmount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAmountReceived = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblChange = new System.Windows.Forms.Label();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 45);
            this.label1.TabIndex = 0;
            this.label1.Text = "Order Amount";
            // 
            // lblOrderAmount
            // 
            this.lblOrderAmount.Font = new System.Drawing.Font("Arial", 26F, System.Drawing.FontStyle.Bold);
            this.lblOrderAmount.ForeColor = System.Drawing.Color.White;
            this.lblOrderAmount.Location = new System.Drawing.Point(330, 20);
            this.lblOrderAmount.Name = "lblOrderAmount";
            this.lblOrderAmount.Size = new System.Drawing.Size(250, 45);
            this.lblOrderAmount.TabIndex = 1;
            this.lblOrderAmount.Text = "0.00";
            this.lblOrderAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 45);
            this.label2.TabIndex = 2;
            this.label2.Text = "Amount Received";
            // 
            // lblAmountReceived
            // 
            this.lblAmountReceived.Font = new System.Drawing.Font("Arial", 26F, System.Drawing.FontStyle.Bold);
            this.lblAmountReceived.ForeColor = System.Drawing.Color.White;
            this.lblAmountReceived.Location = new System.Drawing.Point(330, 85);
            this.lblAmountReceived.Name = "lblAmountReceived";
            this.lblAmountReceived.Size = new System.Drawing.Size(250, 45);
            this.lblAmountReceived.TabIndex = 3;
            this.lblAmountReceived.Text = "0.00";
            this.lblAmountReceived.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 26F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Yellow;
            this.label3.Location = new System.Drawing.Point(20, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(300, 80);
            this.label3.TabIndex = 4;
            this.label3.Text = "Change";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChange
            // 
            this.lblChange.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold);
            this.lblChange.ForeColor = System.Drawing.Color.Yellow;
            this.lblChange.Location = new System.Drawing.Point(300, 160);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(280, 80);
            this.lblChange.TabIndex = 5;
            this.lblChange.Text = "0.00";
            this.lblChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(420, 265);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(160, 60);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            // 
            // FinalScreen
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(600, 345);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblOrderAmount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblAmountReceived);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblChange);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FinalScreen";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Due";
            this.Load += new System.EventHandler(this.FinalScreen_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblOrderAmount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAmountReceived;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblChange;
        internal EasyPosButtonLib.EasyPosButton btnClose;
    }
}
