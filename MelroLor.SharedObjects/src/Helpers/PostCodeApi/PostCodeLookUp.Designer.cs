namespace MelroLor.SharedObjects.Helpers.PostCodeApi
{
    partial class PostCodeLookUp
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
            this.lblPostCodeCaption = new System.Windows.Forms.Label();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblFlatNo = new System.Windows.Forms.Label();
            this.txtFlatNo = new System.Windows.Forms.TextBox();
            this.lblHouseNo = new System.Windows.Forms.Label();
            this.txtHouseNo = new System.Windows.Forms.TextBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.txtBuildingName = new System.Windows.Forms.TextBox();
            this.lblStreetName = new System.Windows.Forms.Label();
            this.txtStreetName = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.btnKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            this.btnCancel = new EasyPosButtonLib.EasyPosButton();
            this.SuspendLayout();
            // 
            // lblPostCodeCaption
            // 
            this.lblPostCodeCaption.ForeColor = System.Drawing.Color.White;
            this.lblPostCodeCaption.Location = new System.Drawing.Point(20, 20);
            this.lblPostCodeCaption.Name = "lblPostCodeCaption";
            this.lblPostCodeCaption.Size = new System.Drawing.Size(150, 30);
            this.lblPostCodeCaption.TabIndex = 0;
            this.lblPostCodeCaption.Text = "Postcode";
            // 
            // lblPostCode
            // 
            this.lblPostCode.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblPostCode.ForeColor = System.Drawing.Color.White;
            this.lblPostCode.Location = new System.Drawing.Point(180, 20);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(300, 30);
            this.lblPostCode.TabIndex = 0;
            this.lblPostCode.Text = "";
            // 
            // lblAddress
            // 
            this.lblAddress.ForeColor = System.Drawing.Color.Yellow;
            this.lblAddress.Location = new System.Drawing.Point(20, 60);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(560, 50);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Looking up...";
            // 
            // lblFlatNo
            // 
            this.lblFlatNo.ForeColor = System.Drawing.Color.White;
            this.lblFlatNo.Location = new System.Drawing.Point(20, 125);
            this.lblFlatNo.Name = "lblFlatNo";
            this.lblFlatNo.Size = new System.Drawing.Size(150, 30);
            this.lblFlatNo.TabIndex = 0;
            this.lblFlatNo.Text = "Flat No";
            // 
            // txtFlatNo
            // 
            this.txtFlatNo.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtFlatNo.Location = new System.Drawing.Point(180, 122);
            this.txtFlatNo.Name = "txtFlatNo";
            this.txtFlatNo.Size = new System.Drawing.Size(400, 30);
            this.txtFlatNo.TabIndex = 0;
            this.txtFlatNo.Enter += new System.EventHandler(this.txtAddress_Enter);
            // 
            // lblHouseNo
            // 
            this.lblHouseNo.ForeColor = System.Drawing.Color.White;
            this.lblHouseNo.Location = new System.Drawing.Point(20, 170);
            this.lblHouseNo.Name = "lblHouseNo";
            this.lblHouseNo.Size = new System.Drawing.Size(150, 30);
            this.lblHouseNo.TabIndex = 0;
            this.lblHouseNo.Text = "House No";
            // 
            // txtHouseNo
            // 
            this.txtHouseNo.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtHouseNo.Location = new System.Drawing.Point(180, 167);
            this.txtHouseNo.Name = "txtHouseNo";
            this.txtHouseNo.Size = new System.Drawing.Size(400, 30);
            this.txtHouseNo.TabIndex = 1;
            this.txtHouseNo.Enter += new System.EventHandler(this.txtAddress_Enter);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.ForeColor = System.Drawing.Color.White;
            this.lblBuildingName.Location = new System.Drawing.Point(20, 215);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(150, 30);
            this.lblBuildingName.TabIndex = 0;
            this.lblBuildingName.Text = "Building";
            // 
            // txtBuildingName
            // 
            this.txtBuildingName.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBuildingName.Location = new System.Drawing.Point(180, 212);
            this.txtBuildingName.Name = "txtBuildingName";
            this.txtBuildingName.Size = new System.Drawing.Size(400, 30);
            this.txtBuildingName.TabIndex = 2;
            this.txtBuildingName.Enter += new System.EventHandler(this.txtAddress_Enter);
            // 
            // lblStreetName
            // 
            this.lblStreetName.ForeColor = System.Drawing.Color.White;
            this.lblStreetName.Location = new System.Drawing.Point(20, 260);
            this.lblStreetName.Name = "lblStreetName";
            this.lblStreetName.Size = new System.Drawing.Size(150, 30);
            this.lblStreetName.TabIndex = 0;
            this.lblStreetName.Text = "Street";
            // 
            // txtStreetName
            // 
            this.txtStreetName.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtStreetName.Location = new System.Drawing.Point(180, 257);
            this.txtStreetName.Name = "txtStreetName";
            this.txtStreetName.Size = new System.Drawing.Size(400, 30);
            this.txtStreetName.TabIndex = 3;
            this.txtStreetName.Enter += new System.EventHandler(this.txtAddress_Enter);
            // 
            // lblCity
            // 
            this.lblCity.ForeColor = System.Drawing.Color.White;
            this.lblCity.Location = new System.Drawing.Point(20, 305);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(150, 30);
            this.lblCity.TabIndex = 0;
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtCity.Location = new System.Drawing.Point(180, 302);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(400, 30);
            this.txtCity.TabIndex = 4;
            this.txtCity.Enter += new System.EventHandler(this.txtAddress_Enter);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BorderColor = System.Drawing.Color.Black;
            this.btnKeyboard.Corners.All = 5;
            this.btnKeyboard.Corners.LowerLeft = 5;
            this.btnKeyboard.Corners.LowerRight = 5;
            this.btnKeyboard.Corners.UpperLeft = 5;
            this.btnKeyboard.Corners.UpperRight = 5;
            this.btnKeyboard.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeyboard.Location = new System.Drawing.Point(20, 355);
            this.btnKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(150, 57);
            this.btnKeyboard.TabIndex = 5;
            this.btnKeyboard.Text = "Keyboard";
            this.btnKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnKeyboard_ClickButtonArea);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BorderColor = System.Drawing.Color.Black;
            this.btnOK.Enabled = false;
            this.btnOK.Corners.All = 5;
            this.btnOK.Corners.LowerLeft = 5;
            this.btnOK.Corners.LowerRight = 5;
            this.btnOK.Corners.UpperLeft = 5;
            this.btnOK.Corners.UpperRight = 5;
            this.btnOK.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(290, 355);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(135, 57);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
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
            this.btnCancel.Location = new System.Drawing.Point(445, 355);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(135, 57);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextShadow = System.Drawing.Color.Black;
            this.btnCancel.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // PostCodeLookUp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 430);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PostCodeLookUp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Postcode Look Up";
            this.Load += new System.EventHandler(this.PostCodeLookUp_Load);
            this.Controls.Add(this.lblPostCodeCaption);
            this.Controls.Add(this.lblPostCode);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblFlatNo);
            this.Controls.Add(this.txtFlatNo);
            this.Controls.Add(this.lblHouseNo);
            this.Controls.Add(this.txtHouseNo);
            this.Controls.Add(this.lblBuildingName);
            this.Controls.Add(this.txtBuildingName);
            this.Controls.Add(this.lblStreetName);
            this.Controls.Add(this.txtStreetName);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblPostCodeCaption;
        private System.Windows.Forms.Label lblPostCode;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblFlatNo;
        private System.Windows.Forms.TextBox txtFlatNo;
        private System.Windows.Forms.Label lblHouseNo;
        private System.Windows.Forms.TextBox txtHouseNo;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.TextBox txtBuildingName;
        private System.Windows.Forms.Label lblStreetName;
        private System.Windows.Forms.TextBox txtStreetName;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        internal EasyPosButtonLib.EasyPosButton btnKeyboard;
        internal EasyPosButtonLib.EasyPosButton btnOK;
        internal EasyPosButtonLib.EasyPosButton btnCancel;
    }
}
