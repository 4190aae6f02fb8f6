namespace MelroLor.SharedObjects.SupplierManagement
{
    partial class SupplierOrdersManager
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
            this.dgvSuppliers = new System.Windows.Forms.DataGridView();
            this.btnNewSupplier = new EasyPosButtonLib.EasyPosButton();
            this.btnEditSupplier = new EasyPosButtonLib.EasyPosButton();
            this.btnDeleteSupplier = new EasyPosButtonLib.EasyPosButton();
            this.lblOrderChannel = new System.Windows.Forms.Label();
            this.cmbOrderChannel = new System.Windows.Forms.ComboBox();
            this.btnSaveSettings = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuppliers)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSuppliers
            // 
            this.dgvSuppliers.AllowUserToAddRows = false;
            this.dgvSuppliers.AllowUserToDeleteRows = false;
            this.dgvSuppliers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSuppliers.BackgroundColor = System.Drawing.Color.White;
            this.dgvSuppliers.Location = new System.Drawing.Point(20, 20);
            this.dgvSuppliers.MultiSelect = false;
            this.dgvSuppliers.Name = "dgvSuppliers";
            this.dgvSuppliers.ReadOnly = true;
            this.dgvSuppliers.RowHeadersVisible = false;
            this.dgvSuppliers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSuppliers.Size = new System.Drawing.Size(600, 330);
            this.dgvSuppliers.TabIndex = 0;
            // 
            // btnNewSupplier
            // 
            this.btnNewSupplier.BackColor = System.Drawing.Color.Transparent;
            this.btnNewSupplier.BorderColor = System.Drawing.Color.Black;
            this.btnNewSupplier.Corners.All = 5;
            this.btnNewSupplier.Corners.LowerLeft = 5;
            this.btnNewSupplier.Corners.LowerRight = 5;
            this.btnNewSupplier.Corners.UpperLeft = 5;
            this.btnNewSupplier.Corners.UpperRight = 5;
            this.btnNewSupplier.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewSupplier.Location = new System.Drawing.Point(640, 20);
            this.btnNewSupplier.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewSupplier.Name = "btnNewSupplier";
            this.btnNewSupplier.Size = new System.Drawing.Size(120, 45);
            this.btnNewSupplier.TabIndex = 1;
            this.btnNewSupplier.Text = "New";
            this.btnNewSupplier.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnNewSupplier.TextShadow = System.Drawing.Color.Black;
            this.btnNewSupplier.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnNewSupplier.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnNewSupplier_ClickButtonArea);
            // 
            // btnEditSupplier
            // 
            this.btnEditSupplier.BackColor = System.Drawing.Color.Transparent;
            this.btnEditSupplier.BorderColor = System.Drawing.Color.Black;
            this.btnEditSupplier.Corners.All = 5;
            this.btnEditSupplier.Corners.LowerLeft = 5;
            this.btnEditSupplier.Corners.LowerRight = 5;
            this.btnEditSupplier.Corners.UpperLeft = 5;
            this.btnEditSupplier.Corners.UpperRight = 5;
            this.btnEditSupplier.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditSupplier.Location = new System.Drawing.Point(640, 75);
            this.btnEditSupplier.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditSupplier.Name = "btnEditSupplier";
            this.btnEditSupplier.Size = new System.Drawing.Size(120, 45);
            this.btnEditSupplier.TabIndex = 2;
            this.btnEditSupplier.Text = "Edit";
            this.btnEditSupplier.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnEditSupplier.TextShadow = System.Drawing.Color.Black;
            this.btnEditSupplier.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnEditSupplier.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnEditSupplier_ClickButtonArea);
            // 
            // btnDeleteSupplier
            // 
            this.btnDeleteSupplier.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSupplier.BorderColor = System.Drawing.Color.Black;
            this.btnDeleteSupplier.Corners.All = 5;
            this.btnDeleteSupplier.Corners.LowerLeft = 5;
            this.btnDeleteSupplier.Corners.LowerRight = 5;
            this.btnDeleteSupplier.Corners.UpperLeft = 5;
            this.btnDeleteSupplier.Corners.UpperRight = 5;
            this.btnDeleteSupplier.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteSupplier.Location = new System.Drawing.Point(640, 130);
            this.btnDeleteSupplier.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteSupplier.Name = "btnDeleteSupplier";
            this.btnDeleteSupplier.Size = new System.Drawing.Size(120, 45);
            this.btnDeleteSupplier.TabIndex = 3;
            this.btnDeleteSupplier.Text = "Delete";
            this.btnDeleteSupplier.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnDeleteSupplier.TextShadow = System.Drawing.Color.Black;
            this.btnDeleteSupplier.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDeleteSupplier.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDeleteSupplier_ClickButtonArea);
            // 
            // lblOrderChannel
            // 
            this.lblOrderChannel.AutoSize = true;
            this.lblOrderChannel.Location = new System.Drawing.Point(20, 372);
            this.lblOrderChannel.Name = "lblOrderChannel";
            this.lblOrderChannel.Size = new System.Drawing.Size(170, 19);
            this.lblOrderChannel.TabIndex = 4;
            this.lblOrderChannel.Text = "Send Orders By";
            // 
            // cmbOrderChannel
            // 
            this.cmbOrderChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderChannel.FormattingEnabled = true;
            this.cmbOrderChannel.Location = new System.Drawing.Point(190, 368);
            this.cmbOrderChannel.Name = "cmbOrderChannel";
            this.cmbOrderChannel.Size = new System.Drawing.Size(200, 27);
            this.cmbOrderChannel.TabIndex = 5;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveSettings.BorderColor = System.Drawing.Color.Black;
            this.btnSaveSettings.Corners.All = 5;
            this.btnSaveSettings.Corners.LowerLeft = 5;
            this.btnSaveSettings.Corners.LowerRight = 5;
            this.btnSaveSettings.Corners.UpperLeft = 5;
            this.btnSaveSettings.Corners.UpperRight = 5;
            this.btnSaveSettings.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveSettings.Location = new System.Drawing.Point(400, 359);
            this.btnSaveSettings.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(120, 45);
            this.btnSaveSettings.TabIndex = 6;
            this.btnSaveSettings.Text = "Save";
            this.btnSaveSettings.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnSaveSettings.TextShadow = System.Drawing.Color.Black;
            this.btnSaveSettings.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSaveSettings.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSaveSettings_ClickButtonArea);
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
            this.btnClose.Location = new System.Drawing.Point(640, 359);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 45);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // SupplierOrdersManager
            // 
            this.Controls.Add(this.dgvSuppliers);
            this.Controls.Add(this.btnNewSupplier);
            this.Controls.Add(this.btnEditSupplier);
            this.Controls.Add(this.btnDeleteSupplier);
            this.Controls.Add(this.lblOrderChannel);
            this.Controls.Add(this.cmbOrderChannel);
            this.Controls.Add(this.btnSaveSettings);
            this.Controls.Add(this.btnClose);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(780, 420);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupplierOrdersManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Suppliers";
            this.Load += new System.EventHandler(this.SupplierOrdersManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuppliers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSuppliers;
        private EasyPosButtonLib.EasyPosButton btnNewSupplier;
        private EasyPosButtonLib.EasyPosButton btnEditSupplier;
        private EasyPosButtonLib.EasyPosButton btnDeleteSupplier;
        private System.Windows.Forms.Label lblOrderChannel;
        private System.Windows.Forms.ComboBox cmbOrderChannel;
        private EasyPosButtonLib.EasyPosButton btnSaveSettings;
        private EasyPosButtonLib.EasyPosButton btnClose;
    }
}
