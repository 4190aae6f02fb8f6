namespace MelroLor.SharedObjects.Managment
{
    partial class ReasonsEditor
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
            this.lbReasons = new System.Windows.Forms.ListBox();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.btnKeyboard = new System.Windows.Forms.Button();
            this.btnAdd = new EasyPosButtonLib.EasyPosButton();
            this.btnDelete = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.SuspendLayout();
            // 
            // lbReasons
            // 
            this.lbReasons.ItemHeight = 19;
            this.lbReasons.Location = new System.Drawing.Point(20, 20);
            this.lbReasons.Name = "lbReasons";
            this.lbReasons.Size = new System.Drawing.Size(400, 270);
            this.lbReasons.TabIndex = 0;
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(20, 305);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(354, 27);
            this.txtReason.TabIndex = 1;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Location = new System.Drawing.Point(380, 303);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(40, 31);
            this.btnKeyboard.TabIndex = 2;
            this.btnKeyboard.Text = "K";
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BorderColor = System.Drawing.Color.Black;
            this.btnAdd.Corners.All = 5;
            this.btnAdd.Corners.LowerLeft = 5;
            this.btnAdd.Corners.LowerRight = 5;
            this.btnAdd.Corners.UpperLeft = 5;
            this.btnAdd.Corners.UpperRight = 5;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(440, 20);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 45);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnAdd.TextShadow = System.Drawing.Color.Black;
            this.btnAdd.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnAdd.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnAdd_ClickButtonArea);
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
            this.btnDelete.Location = new System.Drawing.Point(440, 75);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 45);
            this.btnDelete.TabIndex = 4;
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
            this.btnClose.Location = new System.Drawing.Point(440, 290);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 45);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // ReasonsEditor
            // 
            this.Controls.Add(this.lbReasons);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(580, 350);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReasonsEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reasons";
            this.Load += new System.EventHandler(this.ReasonsEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbReasons;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Button btnKeyboard;
        private EasyPosButtonLib.EasyPosButton btnAdd;
        private EasyPosButtonLib.EasyPosButton btnDelete;
        private EasyPosButtonLib.EasyPosButton btnClose;
    }
}
