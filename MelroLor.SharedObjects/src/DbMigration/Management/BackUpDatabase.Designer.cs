namespace MelroLor.SharedObjects.DbMigration.Management
{
    partial class BackUpDatabase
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
            this.lblBackupFile = new System.Windows.Forms.Label();
            this.txtBackupFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new EasyPosButtonLib.EasyPosButton();
            this.btnBackup = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.dlgSaveBackup = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblBackupFile
            // 
            this.lblBackupFile.AutoSize = true;
            this.lblBackupFile.Location = new System.Drawing.Point(20, 24);
            this.lblBackupFile.Name = "lblBackupFile";
            this.lblBackupFile.Size = new System.Drawing.Size(95, 19);
            this.lblBackupFile.TabIndex = 0;
            this.lblBackupFile.Text = "Backup File";
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(20, 50);
            this.txtBackupFile.Name = "txtBackupFile";
            this.txtBackupFile.Size = new System.Drawing.Size(400, 27);
            this.txtBackupFile.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowse.BorderColor = System.Drawing.Color.Black;
            this.btnBrowse.Corners.All = 5;
            this.btnBrowse.Corners.LowerLeft = 5;
            this.btnBrowse.Corners.LowerRight = 5;
            this.btnBrowse.Corners.UpperLeft = 5;
            this.btnBrowse.Corners.UpperRight = 5;
            this.btnBrowse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(430, 41);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(0);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(120, 45);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnBrowse.TextShadow = System.Drawing.Color.Black;
            this.btnBrowse.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnBrowse.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnBrowse_ClickButtonArea);
            // 
            // btnBackup
            // 
            this.btnBackup.BackColor = System.Drawing.Color.Transparent;
            this.btnBackup.BorderColor = System.Drawing.Color.Black;
            this.btnBackup.Corners.All = 5;
            this.btnBackup.Corners.LowerLeft = 5;
            this.btnBackup.Corners.LowerRight = 5;
            this.btnBackup.Corners.UpperLeft = 5;
            this.btnBackup.Corners.UpperRight = 5;
            this.btnBackup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackup.Location = new System.Drawing.Point(170, 100);
            this.btnBackup.Margin = new System.Windows.Forms.Padding(0);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(120, 45);
            this.btnBackup.TabIndex = 3;
            this.btnBackup.Text = "Backup";
            this.btnBackup.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnBackup.TextShadow = System.Drawing.Color.Black;
            this.btnBackup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnBackup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnBackup_ClickButtonArea);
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
            this.btnClose.Location = new System.Drawing.Point(300, 100);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 45);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // dlgSaveBackup
            // 
            this.dlgSaveBackup.DefaultExt = "bdb";
            this.dlgSaveBackup.Filter = "Database backup (*.bdb)|*.bdb";
            this.dlgSaveBackup.Title = "Save the backup as";
            // 
            // BackUpDatabase
            // 
            this.Controls.Add(this.lblBackupFile);
            this.Controls.Add(this.txtBackupFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnClose);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(570, 165);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackUpDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup Database";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBackupFile;
        private System.Windows.Forms.TextBox txtBackupFile;
        private EasyPosButtonLib.EasyPosButton btnBrowse;
        private EasyPosButtonLib.EasyPosButton btnBackup;
        private EasyPosButtonLib.EasyPosButton btnClose;
        private System.Windows.Forms.SaveFileDialog dlgSaveBackup;
    }
}
