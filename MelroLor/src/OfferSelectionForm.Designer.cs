namespace MelroLor.Forms
{
    partial class OfferSelectionForm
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lstOffers = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            this.btnCancel = new EasyPosButtonLib.EasyPosButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(456, 25);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "The order qualifies for these offers:";
            // 
            // lstOffers
            // 
            this.lstOffers.CheckOnClick = true;
            this.lstOffers.Font = new System.Drawing.Font("Arial", 12F);
            this.lstOffers.Location = new System.Drawing.Point(12, 40);
            this.lstOffers.Name = "lstOffers";
            this.lstOffers.Size = new System.Drawing.Size(456, 220);
            this.lstOffers.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Location = new System.Drawing.Point(12, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(220, 45);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "APPLY OFFERS";
            this.btnOK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOK_ClickButtonArea);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(248, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(220, 45);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "NO THANKS";
            this.btnCancel.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCancel_ClickButtonArea);
            // 
            // OfferSelectionForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(480, 327);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lstOffers);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "OfferSelectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Offers";
            this.Load += new System.EventHandler(this.OfferSelectionForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.CheckedListBox lstOffers;
        private EasyPosButtonLib.EasyPosButton btnOK;
        private EasyPosButtonLib.EasyPosButton btnCancel;
    }
}
