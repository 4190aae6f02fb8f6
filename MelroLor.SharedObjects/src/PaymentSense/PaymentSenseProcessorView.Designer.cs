namespace MelroLor.SharedObjects.PaymentSense
{
    partial class PaymentSenseProcessorView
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
            this.components = new System.ComponentModel.Container();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentSenseProcessorView));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker5 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems3 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker6 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.btnDone = new EasyPosButtonLib.EasyPosButton();
            this.connectionIcon = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTerminalId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTransactionDetail = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.AlertMessage = new System.Windows.Forms.Label();
            this.CurrentOperation = new System.Windows.Forms.Label();
            this.MajorActivityStatus = new System.Windows.Forms.Label();
            this.btnCancel = new EasyPosButtonLib.EasyPosButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionIcon)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnDone);
            this.panel1.Controls.Add(this.connectionIcon);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblTerminalId);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.AlertMessage);
            this.panel1.Controls.Add(this.CurrentOperation);
            this.panel1.Controls.Add(this.MajorActivityStatus);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(7, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1009, 750);
            this.panel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(255, 192, 128),
        System.Drawing.Color.SandyBrown,
        System.Drawing.Color.FromArgb(255, 128, 0)};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClose.ColorFillBlend = cBlendItems1;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker2;
            this.btnClose.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.ImageIndex = 0;
            this.btnClose.Location = new System.Drawing.Point(838, 681);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(158, 55);
            this.btnClose.TabIndex = 107;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextShadowShow = false;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.Visible = false;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea_1);
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.BackColor = System.Drawing.Color.Transparent;
            this.btnDone.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnDone.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Green,
        System.Drawing.Color.Green};
            cBlendItems2.iPoint = new float[] {
        0F,
        1F};
            this.btnDone.ColorFillBlend = cBlendItems2;
            this.btnDone.Corners.All = 5;
            this.btnDone.Corners.LowerLeft = 5;
            this.btnDone.Corners.LowerRight = 5;
            this.btnDone.Corners.UpperLeft = 5;
            this.btnDone.Corners.UpperRight = 5;
            this.btnDone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDone.FocalPoints.CenterPtX = 1F;
            this.btnDone.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnDone.FocusPtTracker = designerRectTracker4;
            this.btnDone.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDone.ImageIndex = 0;
            this.btnDone.Location = new System.Drawing.Point(18, 681);
            this.btnDone.Margin = new System.Windows.Forms.Padding(0);
            this.btnDone.Name = "btnDone";
            this.btnDone.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDone.Size = new System.Drawing.Size(158, 55);
            this.btnDone.TabIndex = 106;
            this.btnDone.Text = "Done";
            this.btnDone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDone.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnDone.TextShadow = System.Drawing.Color.Black;
            this.btnDone.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDone.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDone_ClickButtonArea);
            // 
            // connectionIcon
            // 
            this.connectionIcon.Image = ((System.Drawing.Image)(resources.GetObject("connectionIcon.Image")));
            this.connectionIcon.Location = new System.Drawing.Point(921, 26);
            this.connectionIcon.Name = "connectionIcon";
            this.connectionIcon.Size = new System.Drawing.Size(42, 41);
            this.connectionIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.connectionIcon.TabIndex = 84;
            this.connectionIcon.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(763, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 27);
            this.label3.TabIndex = 83;
            this.label3.Text = "Connection";
            // 
            // lblTerminalId
            // 
            this.lblTerminalId.AutoSize = true;
            this.lblTerminalId.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminalId.ForeColor = System.Drawing.Color.Blue;
            this.lblTerminalId.Location = new System.Drawing.Point(222, 35);
            this.lblTerminalId.Name = "lblTerminalId";
            this.lblTerminalId.Size = new System.Drawing.Size(109, 29);
            this.lblTerminalId.TabIndex = 82;
            this.lblTerminalId.Text = "????????";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(34, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 42);
            this.label1.TabIndex = 81;
            this.label1.Text = "Terminal :";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add(this.lblTransactionDetail);
            this.panel2.Controls.Add(this.txtTotalAmount);
            this.panel2.Controls.Add(this.Label12);
            this.panel2.Location = new System.Drawing.Point(5, 263);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1009, 173);
            this.panel2.TabIndex = 80;
            // 
            // lblTransactionDetail
            // 
            this.lblTransactionDetail.AutoSize = true;
            this.lblTransactionDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransactionDetail.ForeColor = System.Drawing.Color.Black;
            this.lblTransactionDetail.Location = new System.Drawing.Point(303, 142);
            this.lblTransactionDetail.Name = "lblTransactionDetail";
            this.lblTransactionDetail.Size = new System.Drawing.Size(392, 20);
            this.lblTransactionDetail.TabIndex = 77;
            this.lblTransactionDetail.Text = "Total = 0.00 , Cashback = 0.00  , Gratuity = 0.00";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalAmount.Font = new System.Drawing.Font("Arial Narrow", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.Location = new System.Drawing.Point(453, 34);
            this.txtTotalAmount.MaxLength = 1023;
            this.txtTotalAmount.Multiline = true;
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(333, 55);
            this.txtTotalAmount.TabIndex = 76;
            this.txtTotalAmount.TabStop = false;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Font = new System.Drawing.Font("Arial Narrow", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.ForeColor = System.Drawing.Color.Black;
            this.Label12.Location = new System.Drawing.Point(195, 37);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(207, 42);
            this.Label12.TabIndex = 75;
            this.Label12.Text = "Total Amount";
            // 
            // AlertMessage
            // 
            this.AlertMessage.AutoSize = true;
            this.AlertMessage.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlertMessage.ForeColor = System.Drawing.Color.Blue;
            this.AlertMessage.Location = new System.Drawing.Point(419, 637);
            this.AlertMessage.Name = "AlertMessage";
            this.AlertMessage.Size = new System.Drawing.Size(38, 37);
            this.AlertMessage.TabIndex = 79;
            this.AlertMessage.Text = "...";
            this.AlertMessage.Visible = false;
            // 
            // CurrentOperation
            // 
            this.CurrentOperation.AutoSize = true;
            this.CurrentOperation.Font = new System.Drawing.Font("Arial Narrow", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentOperation.ForeColor = System.Drawing.Color.Maroon;
            this.CurrentOperation.Location = new System.Drawing.Point(255, 486);
            this.CurrentOperation.Name = "CurrentOperation";
            this.CurrentOperation.Size = new System.Drawing.Size(97, 57);
            this.CurrentOperation.TabIndex = 78;
            this.CurrentOperation.Text = "???";
            // 
            // MajorActivityStatus
            // 
            this.MajorActivityStatus.AutoSize = true;
            this.MajorActivityStatus.Font = new System.Drawing.Font("Arial Narrow", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MajorActivityStatus.ForeColor = System.Drawing.Color.Black;
            this.MajorActivityStatus.Location = new System.Drawing.Point(413, 142);
            this.MajorActivityStatus.Name = "MajorActivityStatus";
            this.MajorActivityStatus.Size = new System.Drawing.Size(189, 75);
            this.MajorActivityStatus.TabIndex = 77;
            this.MajorActivityStatus.Text = "Ready";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btnCancel.CenterPtTracker = designerRectTracker5;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(192, 64, 0)};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnCancel.ColorFillBlend = cBlendItems3;
            this.btnCancel.Corners.All = 5;
            this.btnCancel.Corners.LowerLeft = 5;
            this.btnCancel.Corners.LowerRight = 5;
            this.btnCancel.Corners.UpperLeft = 5;
            this.btnCancel.Corners.UpperRight = 5;
            this.btnCancel.FocalPoints.CenterPtX = 1F;
            this.btnCancel.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btnCancel.FocusPtTracker = designerRectTracker6;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.Location = new System.Drawing.Point(838, 681);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Size = new System.Drawing.Size(158, 55);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnCancel.TextShadow = System.Drawing.Color.Black;
            this.btnCancel.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCancel.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // PaymentSenseProcessorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PaymentSenseProcessorView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaymentSenseProcessorView_FormClosing);
            this.Load += new System.EventHandler(this.PaymentSenseProcessorView_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionIcon)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        internal EasyPosButtonLib.EasyPosButton btnCancel;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label lblTerminalId;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.TextBox txtTotalAmount;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label AlertMessage;
        internal System.Windows.Forms.Label CurrentOperation;
        internal System.Windows.Forms.Label MajorActivityStatus;
        private System.Windows.Forms.PictureBox connectionIcon;
        internal EasyPosButtonLib.EasyPosButton btnDone;
        internal EasyPosButtonLib.EasyPosButton btnClose;
        private System.Windows.Forms.Label lblTransactionDetail;
    }
}
