namespace MelroLor.Offers
{
    partial class SpecialInstruction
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtInstruction = new System.Windows.Forms.TextBox();
            this.btnK = new EasyPosButtonLib.EasyPosButton();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            this.btnCancel = new EasyPosButtonLib.EasyPosButton();
            this.dataGridViewResults = new System.Windows.Forms.DataGridView();
            this.ORDER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORDERDESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNITPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblItemName
            // 
            this.lblItemName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName.Location = new System.Drawing.Point(10, 10);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(460, 60);
            // 
            // txtInstruction
            // 
            this.txtInstruction.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtInstruction.Location = new System.Drawing.Point(10, 80);
            this.txtInstruction.Multiline = true;
            this.txtInstruction.Name = "txtInstruction";
            this.txtInstruction.Size = new System.Drawing.Size(400, 90);
            // 
            // btnK
            // 
            this.btnK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnK.ForeColor = System.Drawing.Color.White;
            this.btnK.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnK.Corners.All = 5;
            this.btnK.Location = new System.Drawing.Point(415, 80);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(55, 90);
            this.btnK.Text = "...";
            this.btnK.TextShadowShow = false;
            this.btnK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnK_ClickButtonArea);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnOK.Corners.All = 5;
            this.btnOK.Location = new System.Drawing.Point(350, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 55);
            this.btnOK.Text = "OK";
            this.btnOK.TextShadowShow = false;
            this.btnOK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOK_ClickButtonArea);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnCancel.Corners.All = 5;
            this.btnCancel.Location = new System.Drawing.Point(225, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 55);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextShadowShow = false;
            this.btnCancel.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCancel_ClickButtonArea);
            // 
            // dataGridViewResults
            // 
            this.dataGridViewResults.AllowUserToAddRows = false;
            this.dataGridViewResults.AllowUserToDeleteRows = false;
            this.dataGridViewResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ORDER,
            this.ORDERDESC,
            this.UNITPRICE});
            this.dataGridViewResults.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewResults.Name = "dataGridViewResults";
            this.dataGridViewResults.Size = new System.Drawing.Size(10, 10);
            this.dataGridViewResults.Visible = false;
            // 
            // ORDER
            // 
            this.ORDER.HeaderText = "ORDER";
            this.ORDER.Name = "ORDER";
            // 
            // ORDERDESC
            // 
            this.ORDERDESC.HeaderText = "ORDERDESC";
            this.ORDERDESC.Name = "ORDERDESC";
            // 
            // UNITPRICE
            // 
            this.UNITPRICE.HeaderText = "UNITPRICE";
            this.UNITPRICE.Name = "UNITPRICE";
            // 
            // SpecialInstruction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(480, 245);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.txtInstruction);
            this.Controls.Add(this.btnK);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dataGridViewResults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SpecialInstruction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Instruction";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.TextBox txtInstruction;
        private EasyPosButtonLib.EasyPosButton btnK;
        private EasyPosButtonLib.EasyPosButton btnOK;
        private EasyPosButtonLib.EasyPosButton btnCancel;
        private System.Windows.Forms.DataGridView dataGridViewResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDER;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDERDESC;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNITPRICE;
    }
}
