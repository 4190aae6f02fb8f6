namespace MelroLor.SharedObjects.Managment
{
    partial class PaymentMethods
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
            this.lbPaymentMethods = new System.Windows.Forms.ListBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnDescriptionKeyboard = new System.Windows.Forms.Button();
            this.lblPayType = new System.Windows.Forms.Label();
            this.cmbPayType = new System.Windows.Forms.ComboBox();
            this.lblCharge = new System.Windows.Forms.Label();
            this.nudCharge = new System.Windows.Forms.NumericUpDown();
            this.lblReceiptText = new System.Windows.Forms.Label();
            this.txtReceiptText = new System.Windows.Forms.TextBox();
            this.btnReceiptTextKeyboard = new System.Windows.Forms.Button();
            this.lblPartner = new System.Windows.Forms.Label();
            this.cmbPartner = new System.Windows.Forms.ComboBox();
            this.btnNew = new EasyPosButtonLib.EasyPosButton();
            this.btnSave = new EasyPosButtonLib.EasyPosButton();
            this.btnDelete = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudCharge)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPaymentMethods
            // 
            this.lbPaymentMethods.ItemHeight = 19;
            this.lbPaymentMethods.Location = new System.Drawing.Point(20, 20);
            this.lbPaymentMethods.Name = "lbPaymentMethods";
            this.lbPaymentMethods.Size = new System.Drawing.Size(250, 364);
            this.lbPaymentMethods.TabIndex = 0;
            this.lbPaymentMethods.SelectedIndexChanged += new System.EventHandler(this.lbPaymentMethods_SelectedIndexChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(290, 24);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(130, 19);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(420, 20);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(250, 27);
            this.txtDescription.TabIndex = 2;
            // 
            // btnDescriptionKeyboard
            // 
            this.btnDescriptionKeyboard.Location = new System.Drawing.Point(676, 18);
            this.btnDescriptionKeyboard.Name = "btnDescriptionKeyboard";
            this.btnDescriptionKeyboard.Size = new System.Drawing.Size(40, 31);
            this.btnDescriptionKeyboard.TabIndex = 3;
            this.btnDescriptionKeyboard.Text = "K";
            this.btnDescriptionKeyboard.Click += new System.EventHandler(this.btnDescriptionKeyboard_Click);
            // 
            // lblPayType
            // 
            this.lblPayType.AutoSize = true;
            this.lblPayType.Location = new System.Drawing.Point(290, 64);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(130, 19);
            this.lblPayType.TabIndex = 4;
            this.lblPayType.Text = "Type";
            // 
            // cmbPayType
            // 
            this.cmbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayType.FormattingEnabled = true;
            this.cmbPayType.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "Card",
            "Other",
            "Cash and Card"});
            this.cmbPayType.Location = new System.Drawing.Point(420, 60);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Size = new System.Drawing.Size(250, 27);
            this.cmbPayType.TabIndex = 5;
            // 
            // lblCharge
            // 
            this.lblCharge.AutoSize = true;
            this.lblCharge.Location = new System.Drawing.Point(290, 104);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(130, 19);
            this.lblCharge.TabIndex = 6;
            this.lblCharge.Text = "Charge";
            // 
            // nudCharge
            // 
            this.nudCharge.DecimalPlaces = 2;
            this.nudCharge.Location = new System.Drawing.Point(420, 100);
            this.nudCharge.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudCharge.Name = "nudCharge";
            this.nudCharge.Size = new System.Drawing.Size(120, 27);
            this.nudCharge.TabIndex = 7;
            // 
            // lblReceiptText
            // 
            this.lblReceiptText.AutoSize = true;
            this.lblReceiptText.Location = new System.Drawing.Point(290, 144);
            this.lblReceiptText.Name = "lblReceiptText";
            this.lblReceiptText.Size = new System.Drawing.Size(130, 19);
            this.lblReceiptText.TabIndex = 8;
            this.lblReceiptText.Text = "Receipt Text";
            // 
            // txtReceiptText
            // 
            this.txtReceiptText.Location = new System.Drawing.Point(420, 140);
            this.txtReceiptText.Name = "txtReceiptText";
            this.txtReceiptText.Size = new System.Drawing.Size(250, 27);
            this.txtReceiptText.TabIndex = 9;
            // 
            // btnReceiptTextKeyboard
            // 
            this.btnReceiptTextKeyboard.Location = new System.Drawing.Point(676, 138);
            this.btnReceiptTextKeyboard.Name = "btnReceiptTextKeyboard";
            this.btnReceiptTextKeyboard.Size = new System.Drawing.Size(40, 31);
            this.btnReceiptTextKeyboard.TabIndex = 10;
            this.btnReceiptTextKeyboard.Text = "K";
            this.btnReceiptTextKeyboard.Click += new System.EventHandler(this.btnReceiptTextKeyboard_Click);
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.Location = new System.Drawing.Point(290, 184);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(130, 19);
            this.lblPartner.TabIndex = 11;
            this.lblPartner.Text = "Web Partner";
            // 
            // cmbPartner
            // 
            this.cmbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartner.FormattingEnabled = true;
            this.cmbPartner.Location = new System.Drawing.Point(420, 180);
            this.cmbPartner.Name = "cmbPartner";
            this.cmbPartner.Size = new System.Drawing.Size(250, 27);
            this.cmbPartner.TabIndex = 12;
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
            this.btnNew.Location = new System.Drawing.Point(290, 340);
            this.btnNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 45);
            this.btnNew.TabIndex = 13;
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
            this.btnSave.Location = new System.Drawing.Point(405, 340);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 45);
            this.btnSave.TabIndex = 14;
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
            this.btnDelete.Location = new System.Drawing.Point(520, 340);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 45);
            this.btnDelete.TabIndex = 15;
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
            this.btnClose.Location = new System.Drawing.Point(635, 340);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 45);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // PaymentMethods
            // 
            this.Controls.Add(this.lbPaymentMethods);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnDescriptionKeyboard);
            this.Controls.Add(this.lblPayType);
            this.Controls.Add(this.cmbPayType);
            this.Controls.Add(this.lblCharge);
            this.Controls.Add(this.nudCharge);
            this.Controls.Add(this.lblReceiptText);
            this.Controls.Add(this.txtReceiptText);
            this.Controls.Add(this.btnReceiptTextKeyboard);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.cmbPartner);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(765, 405);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentMethods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment Methods";
            this.Load += new System.EventHandler(this.PaymentMethods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudCharge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbPaymentMethods;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnDescriptionKeyboard;
        private System.Windows.Forms.Label lblPayType;
        private System.Windows.Forms.ComboBox cmbPayType;
        private System.Windows.Forms.Label lblCharge;
        private System.Windows.Forms.NumericUpDown nudCharge;
        private System.Windows.Forms.Label lblReceiptText;
        private System.Windows.Forms.TextBox txtReceiptText;
        private System.Windows.Forms.Button btnReceiptTextKeyboard;
        private System.Windows.Forms.Label lblPartner;
        private System.Windows.Forms.ComboBox cmbPartner;
        private EasyPosButtonLib.EasyPosButton btnNew;
        private EasyPosButtonLib.EasyPosButton btnSave;
        private EasyPosButtonLib.EasyPosButton btnDelete;
        private EasyPosButtonLib.EasyPosButton btnClose;
    }
}
