namespace MelroLor.Forms
{
    partial class QuickFind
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
            this.lblQuickFind = new System.Windows.Forms.Label();
            this.txtQuickFind = new System.Windows.Forms.TextBox();
            this.btnKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnFind = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.SuspendLayout();
            // 
            // lblQuickFind
            // 
            this.lblQuickFind.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblQuickFind.ForeColor = System.Drawing.Color.Firebrick;
            this.lblQuickFind.Location = new System.Drawing.Point(12, 12);
            this.lblQuickFind.Name = "lblQuickFind";
            this.lblQuickFind.Size = new System.Drawing.Size(296, 24);
            this.lblQuickFind.TabIndex = 0;
            this.lblQuickFind.Text = "Quick Find Code";
            // 
            // txtQuickFind
            // 
            this.txtQuickFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuickFind.Font = new System.Drawing.Font("Arial", 18F);
            this.txtQuickFind.Location = new System.Drawing.Point(12, 40);
            this.txtQuickFind.Name = "txtQuickFind";
            this.txtQuickFind.Size = new System.Drawing.Size(240, 35);
            this.txtQuickFind.TabIndex = 1;
            this.txtQuickFind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQuickFind_KeyUp);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnKeyboard.ForeColor = System.Drawing.Color.Black;
            this.btnKeyboard.Location = new System.Drawing.Point(258, 40);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(50, 35);
            this.btnKeyboard.TabIndex = 2;
            this.btnKeyboard.Text = "...";
            this.btnKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnKeyboard_ClickButtonArea);
            // 
            // btnFind
            // 
            this.btnFind.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(12, 85);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(145, 45);
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "ADD";
            this.btnFind.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnFind_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(163, 85);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(145, 45);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "CLOSE";
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // QuickFind
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(214)))), ((int)(((byte)(186)))));
            this.ClientSize = new System.Drawing.Size(320, 142);
            this.Controls.Add(this.lblQuickFind);
            this.Controls.Add(this.txtQuickFind);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "QuickFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quick Find";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblQuickFind;
        private System.Windows.Forms.TextBox txtQuickFind;
        private EasyPosButtonLib.EasyPosButton btnKeyboard;
        private EasyPosButtonLib.EasyPosButton btnFind;
        private EasyPosButtonLib.EasyPosButton btnClose;
    }
}
