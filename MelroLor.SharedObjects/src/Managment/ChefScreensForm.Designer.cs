namespace MelroLor.SharedObjects.Managment
{
    partial class ChefScreensForm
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
            this.lbScreens = new System.Windows.Forms.ListBox();
            this.lblScreenName = new System.Windows.Forms.Label();
            this.txtScreenName = new System.Windows.Forms.TextBox();
            this.btnScreenNameKeyboard = new System.Windows.Forms.Button();
            this.lblWorkstation = new System.Windows.Forms.Label();
            this.cmbWorkstation = new System.Windows.Forms.ComboBox();
            this.lblLicenseKey = new System.Windows.Forms.Label();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.lblLicenseTelephone = new System.Windows.Forms.Label();
            this.txtLicenseTelephone = new System.Windows.Forms.TextBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.btnNew = new EasyPosButtonLib.EasyPosButton();
            this.btnSave = new EasyPosButtonLib.EasyPosButton();
            this.btnDelete = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.SuspendLayout();
            // 
            // lbScreens
            // 
            this.lbScreens.ItemHeight = 19;
            this.lbScreens.Location = new System.Drawing.Point(20, 20);
            this.lbScreens.Name = "lbScreens";
            this.lbScreens.Size = new System.Drawing.Size(250, 308);
            this.lbScreens.TabIndex = 0;
            this.lbScreens.SelectedIndexChanged += new System.EventHandler(this.lbScreens_SelectedIndexChanged);
            // 
            // lblScreenName
            // 
            this.lblScreenName.AutoSize = true;
            this.lblScreenName.Location = new System.Drawing.Point(290, 24);
            this.lblScreenName.Name = "lblScreenName";
            this.lblScreenName.Size = new System.Drawing.Size(130, 19);
            this.lblScreenName.TabIndex = 1;
            this.lblScreenName.Text = "Screen Name";
            // 
            // txtScreenName
            // 
            this.txtScreenName.Location = new System.Drawing.Point(450, 20);
            this.txtScreenName.Name = "txtScreenName";
            this.txtScreenName.Size = new System.Drawing.Size(250, 27);
            this.txtScreenName.TabIndex = 2;
            // 
            // btnScreenNameKeyboard
            // 
            this.btnScreenNameKeyboard.Location = new System.Drawing.Point(706, 18);
            this.btnScreenNameKeyboard.Name = "btnScreenNameKeyboard";
            this.btnScreenNameKeyboard.Size = new System.Drawing.Size(40, 31);
            this.btnScreenNameKeyboard.TabIndex = 3;
            this.btnScreenNameKeyboard.Text = "K";
            this.btnScreenNameKeyboard.Click += new System.EventHandler(this.btnScreenNameKeyboard_Click);
            // 
            // lblWorkstation
            // 
            this.lblWorkstation.AutoSize = true;
            this.lblWorkstation.Location = new System.Drawing.Point(290, 64);
            this.lblWorkstation.Name = "lblWorkstation";
            this.lblWorkstation.Size = new System.Drawing.Size(130, 19);
            this.lblWorkstation.TabIndex = 4;
            this.lblWorkstation.Text = "Workstation";
            // 
            // cmbWorkstation
            // 
            this.cmbWorkstation.FormattingEnabled = true;
            this.cmbWorkstation.Location = new System.Drawing.Point(450, 60);
            this.cmbWorkstation.Name = "cmbWorkstation";
            this.cmbWorkstation.Size = new System.Drawing.Size(250, 27);
            this.cmbWorkstation.TabIndex = 5;
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.AutoSize = true;
            this.lblLicenseKey.Location = new System.Drawing.Point(290, 104);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.Size = new System.Drawing.Size(130, 19);
            this.lblLicenseKey.TabIndex = 6;
            this.lblLicenseKey.Text = "Licence Key";
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new System.Drawing.Point(450, 100);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(250, 27);
            this.txtLicenseKey.TabIndex = 7;
            // 
            // lblLicenseTelephone
            // 
            this.lblLicenseTelephone.AutoSize = true;
            this.lblLicenseTelephone.Location = new System.Drawing.Point(290, 144);
            this.lblLicenseTelephone.Name = "lblLicenseTelephone";
            this.lblLicenseTelephone.Size = new System.Drawing.Size(130, 19);
            this.lblLicenseTelephone.TabIndex = 8;
            this.lblLicenseTelephone.Text = "Licence Telephone";
            // 
            // txtLicenseTelephone
            // 
            this.txtLicenseTelephone.Location = new System.Drawing.Point(450, 140);
            this.txtLicenseTelephone.Name = "txtLicenseTelephone";
            this.txtLicenseTelephone.Size = new System.Drawing.Size(250, 27);
            this.txtLicenseTelephone.TabIndex = 9;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(450, 180);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(120, 23);
            this.chkActive.TabIndex = 10;
            this.chkActive.Text = "In Use";
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BorderColor = System.Drawing.Color.Black;
            this.btnNew.Corners.All = 5;
            this.btnNew.Corners.LowerLeft = 5;
            this.btnNew.Corners.LowerRight = 5;
            this.btnNew.Corners.UpperLeft = 5;
            this.btnNew.Corners.UpperRight = 5;
            this.btnNew.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Location = new System.Drawing.Point(290, 283);
            this.btnNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 45);
            this.btnNew.TabIndex = 11;
            this.btnNew.Text = "New";
            this.btnNew.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnNew.TextShadow = System.Drawing.Color.Black;
            this.btnNew.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnNew.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnNew_ClickButtonArea);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BorderColor = System.Drawing.Color.Black;
            this.btnSave.Corners.All = 5;
            this.btnSave.Corners.LowerLeft = 5;
            this.btnSave.Corners.LowerRight = 5;
            this.btnSave.Corners.UpperLeft = 5;
            this.btnSave.Corners.UpperRight = 5;
            this.btnSave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(405, 283);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 45);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnSave.TextShadow = System.Drawing.Color.Black;
            this.btnSave.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSave.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSave_ClickButtonArea);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.Corners.All = 5;
            this.btnDelete.Corners.LowerLeft = 5;
            this.btnDelete.Corners.LowerRight = 5;
            this.btnDelete.Corners.UpperLeft = 5;
            this.btnDelete.Corners.UpperRight = 5;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(520, 283);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 45);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnDelete.TextShadow = System.Drawing.Color.Black;
            this.btnDelete.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDelete.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDelete_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.Black;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(635, 283);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 45);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // ChefScreensForm
            // 
            this.Controls.Add(this.lbScreens);
            this.Controls.Add(this.lblScreenName);
            this.Controls.Add(this.txtScreenName);
            this.Controls.Add(this.btnScreenNameKeyboard);
            this.Controls.Add(this.lblWorkstation);
            this.Controls.Add(this.cmbWorkstation);
            this.Controls.Add(this.lblLicenseKey);
            this.Controls.Add(this.txtLicenseKey);
            this.Controls.Add(this.lblLicenseTelephone);
            this.Controls.Add(this.txtLicenseTelephone);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(765, 350);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChefScreensForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chef Screens";
            this.Load += new System.EventHandler(this.ChefScreensForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbScreens;
        private System.Windows.Forms.Label lblScreenName;
        private System.Windows.Forms.TextBox txtScreenName;
        private System.Windows.Forms.Button btnScreenNameKeyboard;
        private System.Windows.Forms.Label lblWorkstation;
        private System.Windows.Forms.ComboBox cmbWorkstation;
        private System.Windows.Forms.Label lblLicenseKey;
        private System.Windows.Forms.TextBox txtLicenseKey;
        private System.Windows.Forms.Label lblLicenseTelephone;
        private System.Windows.Forms.TextBox txtLicenseTelephone;
        private System.Windows.Forms.CheckBox chkActive;
        private EasyPosButtonLib.EasyPosButton btnNew;
        private EasyPosButtonLib.EasyPosButton btnSave;
        private EasyPosButtonLib.EasyPosButton btnDelete;
        private EasyPosButtonLib.EasyPosButton btnClose;
    }
}
