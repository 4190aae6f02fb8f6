namespace MelroLor.SharedObjects.SupplierManagement.Supplier
{
    partial class AddEditSuppliers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditSuppliers));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.OP7panel5 = new System.Windows.Forms.Panel();
            this.txtSupplierAddress = new System.Windows.Forms.RichTextBox();
            this.btnAddressKeyboard = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnEmailKeyboard = new System.Windows.Forms.Button();
            this.txtSupplierEmail = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnFaxKeyboard = new System.Windows.Forms.Button();
            this.txtSupplierFax = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTelKeyboard = new System.Windows.Forms.Button();
            this.txtSupplierTelephone = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.btnNameKeyboard = new System.Windows.Forms.Button();
            this.txtSupplierName = new System.Windows.Forms.TextBox();
            this.OP7label1 = new System.Windows.Forms.Label();
            this.OP7panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // OP7panel5
            // 
            this.OP7panel5.BackColor = System.Drawing.Color.White;
            this.OP7panel5.Controls.Add(this.txtSupplierAddress);
            this.OP7panel5.Controls.Add(this.btnAddressKeyboard);
            this.OP7panel5.Controls.Add(this.label4);
            this.OP7panel5.Controls.Add(this.btnEmailKeyboard);
            this.OP7panel5.Controls.Add(this.txtSupplierEmail);
            this.OP7panel5.Controls.Add(this.label3);
            this.OP7panel5.Controls.Add(this.btnFaxKeyboard);
            this.OP7panel5.Controls.Add(this.txtSupplierFax);
            this.OP7panel5.Controls.Add(this.label2);
            this.OP7panel5.Controls.Add(this.btnTelKeyboard);
            this.OP7panel5.Controls.Add(this.txtSupplierTelephone);
            this.OP7panel5.Controls.Add(this.label1);
            this.OP7panel5.Controls.Add(this.btnSave);
            this.OP7panel5.Controls.Add(this.btnClose);
            this.OP7panel5.Controls.Add(this.btnNameKeyboard);
            this.OP7panel5.Controls.Add(this.txtSupplierName);
            this.OP7panel5.Controls.Add(this.OP7label1);
            this.OP7panel5.Location = new System.Drawing.Point(6, 6);
            this.OP7panel5.Name = "OP7panel5";
            this.OP7panel5.Size = new System.Drawing.Size(511, 474);
            this.OP7panel5.TabIndex = 12;
            // 
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupplierAddress.Location = new System.Drawing.Point(100, 207);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Size = new System.Drawing.Size(342, 153);
            this.txtSupplierAddress.TabIndex = 8;
            this.txtSupplierAddress.Text = "";
            // 
            // btnAddressKeyboard
            // 
            this.btnAddressKeyboard.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAddressKeyboard.Location = new System.Drawing.Point(448, 212);
            this.btnAddressKeyboard.Name = "btnAddressKeyboard";
            this.btnAddressKeyboard.Size = new System.Drawing.Size(45, 31);
            this.btnAddressKeyboard.TabIndex = 191;
            this.btnAddressKeyboard.Text = "K";
            this.btnAddressKeyboard.UseVisualStyleBackColor = true;
            this.btnAddressKeyboard.Click += new System.EventHandler(this.btnAddressKeyboard_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(14, 217);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 18);
            this.label4.TabIndex = 189;
            this.label4.Text = "Address";
            // 
            // btnEmailKeyboard
            // 
            this.btnEmailKeyboard.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnEmailKeyboard.Location = new System.Drawing.Point(448, 163);
            this.btnEmailKeyboard.Name = "btnEmailKeyboard";
            this.btnEmailKeyboard.Size = new System.Drawing.Size(45, 31);
            this.btnEmailKeyboard.TabIndex = 7;
            this.btnEmailKeyboard.Text = "K";
            this.btnEmailKeyboard.UseVisualStyleBackColor = true;
            this.btnEmailKeyboard.Click += new System.EventHandler(this.btnEmailKeyboard_Click);
            // 
            // txtSupplierEmail
            // 
            this.txtSupplierEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierEmail.Location = new System.Drawing.Point(100, 163);
            this.txtSupplierEmail.Name = "txtSupplierEmail";
            this.txtSupplierEmail.Size = new System.Drawing.Size(342, 29);
            this.txtSupplierEmail.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 18);
            this.label3.TabIndex = 186;
            this.label3.Text = "Email";
            // 
            // btnFaxKeyboard
            // 
            this.btnFaxKeyboard.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnFaxKeyboard.Location = new System.Drawing.Point(448, 115);
            this.btnFaxKeyboard.Name = "btnFaxKeyboard";
            this.btnFaxKeyboard.Size = new System.Drawing.Size(45, 31);
            this.btnFaxKeyboard.TabIndex = 5;
            this.btnFaxKeyboard.Text = "K";
            this.btnFaxKeyboard.UseVisualStyleBackColor = true;
            this.btnFaxKeyboard.Click += new System.EventHandler(this.btnFaxKeyboard_Click);
            // 
            // txtSupplierFax
            // 
            this.txtSupplierFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierFax.Location = new System.Drawing.Point(100, 115);
            this.txtSupplierFax.Name = "txtSupplierFax";
            this.txtSupplierFax.Size = new System.Drawing.Size(342, 29);
            this.txtSupplierFax.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 18);
            this.label2.TabIndex = 183;
            this.label2.Text = "Fax";
            // 
            // btnTelKeyboard
            // 
            this.btnTelKeyboard.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnTelKeyboard.Location = new System.Drawing.Point(448, 70);
            this.btnTelKeyboard.Name = "btnTelKeyboard";
            this.btnTelKeyboard.Size = new System.Drawing.Size(45, 31);
            this.btnTelKeyboard.TabIndex = 3;
            this.btnTelKeyboard.Text = "K";
            this.btnTelKeyboard.UseVisualStyleBackColor = true;
            this.btnTelKeyboard.Click += new System.EventHandler(this.btnTelKeyboard_Click);
            // 
            // txtSupplierTelephone
            // 
            this.txtSupplierTelephone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierTelephone.Location = new System.Drawing.Point(100, 70);
            this.txtSupplierTelephone.Name = "txtSupplierTelephone";
            this.txtSupplierTelephone.Size = new System.Drawing.Size(342, 29);
            this.txtSupplierTelephone.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 18);
            this.label1.TabIndex = 180;
            this.label1.Text = "Telephone";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BorderColor = System.Drawing.Color.Black;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnSave.CenterPtTracker = designerRectTracker1;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Teal,
        System.Drawing.Color.LightSkyBlue};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnSave.ColorFillBlend = cBlendItems2;
            this.btnSave.Corners.All = ((short)(5));
            this.btnSave.Corners.LowerLeft = ((short)(5));
            this.btnSave.Corners.LowerRight = ((short)(5));
            this.btnSave.Corners.UpperLeft = ((short)(5));
            this.btnSave.Corners.UpperRight = ((short)(5));
            this.btnSave.FocalPoints.CenterPtX = 1F;
            this.btnSave.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnSave.FocusPtTracker = designerRectTracker2;
            this.btnSave.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ImageIndex = 0;
            this.btnSave.Location = new System.Drawing.Point(228, 418);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Size = new System.Drawing.Size(128, 39);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnSave.TextShadow = System.Drawing.Color.Black;
            this.btnSave.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSave.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSave_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker3;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClose.ColorFillBlend = cBlendItems1;
            this.btnClose.Corners.All = ((short)(5));
            this.btnClose.Corners.LowerLeft = ((short)(5));
            this.btnClose.Corners.LowerRight = ((short)(5));
            this.btnClose.Corners.UpperLeft = ((short)(5));
            this.btnClose.Corners.UpperRight = ((short)(5));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.5510204F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker4;
            this.btnClose.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageSize = new System.Drawing.Size(32, 32);
            this.btnClose.Location = new System.Drawing.Point(373, 418);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(110, 39);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextShadowShow = false;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // btnNameKeyboard
            // 
            this.btnNameKeyboard.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnNameKeyboard.Location = new System.Drawing.Point(448, 24);
            this.btnNameKeyboard.Name = "btnNameKeyboard";
            this.btnNameKeyboard.Size = new System.Drawing.Size(45, 31);
            this.btnNameKeyboard.TabIndex = 1;
            this.btnNameKeyboard.Text = "K";
            this.btnNameKeyboard.UseVisualStyleBackColor = true;
            this.btnNameKeyboard.Click += new System.EventHandler(this.btnNameKeyboard_Click);
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierName.Location = new System.Drawing.Point(100, 24);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(342, 29);
            this.txtSupplierName.TabIndex = 0;
            // 
            // OP7label1
            // 
            this.OP7label1.AutoSize = true;
            this.OP7label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OP7label1.Location = new System.Drawing.Point(14, 29);
            this.OP7label1.Name = "OP7label1";
            this.OP7label1.Size = new System.Drawing.Size(48, 18);
            this.OP7label1.TabIndex = 0;
            this.OP7label1.Text = "Name";
            // 
            // AddEditSuppliers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(523, 486);
            this.Controls.Add(this.OP7panel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AddEditSuppliers";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddEditStockcs";
            this.Load += new System.EventHandler(this.AddEditStock_Load);
            this.OP7panel5.ResumeLayout(false);
            this.OP7panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel OP7panel5;
        private System.Windows.Forms.Button btnNameKeyboard;
        private System.Windows.Forms.TextBox txtSupplierName;
        private System.Windows.Forms.Label OP7label1;
        internal EasyPosButtonLib.EasyPosButton btnClose;
        internal EasyPosButtonLib.EasyPosButton btnSave;
        private System.Windows.Forms.RichTextBox txtSupplierAddress;
        private System.Windows.Forms.Button btnAddressKeyboard;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnEmailKeyboard;
        private System.Windows.Forms.TextBox txtSupplierEmail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnFaxKeyboard;
        private System.Windows.Forms.TextBox txtSupplierFax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnTelKeyboard;
        private System.Windows.Forms.TextBox txtSupplierTelephone;
        private System.Windows.Forms.Label label1;
    }
}
