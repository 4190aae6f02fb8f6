using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    partial class TableDrillDown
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
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker11 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableDrillDown));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker12 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker5 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker6 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker7 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker8 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPayNow = new EasyPosButtonLib.EasyPosButton();
            this.btnEditOrder = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.btnCancelOrder = new EasyPosButtonLib.EasyPosButton();
            this.btnPrintOrder = new EasyPosButtonLib.EasyPosButton();
            this.dgvEatInOrders = new System.Windows.Forms.DataGridView();
            this.ORDER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORDER_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Service_Charges = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payment_Method = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Table_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTableName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEatInOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.dgvEatInOrders);
            this.panel1.Controls.Add(this.lblTableName);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 706);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btnPayNow);
            this.panel2.Controls.Add(this.btnEditOrder);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnCancelOrder);
            this.panel2.Controls.Add(this.btnPrintOrder);
            this.panel2.Location = new System.Drawing.Point(3, 624);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(978, 79);
            this.panel2.TabIndex = 123;
            // 
            // btnPayNow
            // 
            this.btnPayNow.BackColor = System.Drawing.Color.Transparent;
            this.btnPayNow.BorderColor = System.Drawing.Color.Black;
            designerRectTracker11.IsActive = false;
            designerRectTracker11.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker11.TrackerRectangle")));
            this.btnPayNow.CenterPtTracker = designerRectTracker11;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Teal,
        System.Drawing.Color.LightSkyBlue};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnPayNow.ColorFillBlend = cBlendItems1;
            this.btnPayNow.Corners.All = ((short)(5));
            this.btnPayNow.Corners.LowerLeft = ((short)(5));
            this.btnPayNow.Corners.LowerRight = ((short)(5));
            this.btnPayNow.Corners.UpperLeft = ((short)(5));
            this.btnPayNow.Corners.UpperRight = ((short)(5));
            this.btnPayNow.Enabled = false;
            this.btnPayNow.FocalPoints.CenterPtX = 1F;
            this.btnPayNow.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker12.IsActive = false;
            designerRectTracker12.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker12.TrackerRectangle")));
            this.btnPayNow.FocusPtTracker = designerRectTracker12;
            this.btnPayNow.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayNow.Image = ((System.Drawing.Image)(resources.GetObject("btnPayNow.Image")));
            this.btnPayNow.ImageIndex = 0;
            this.btnPayNow.ImageSize = new System.Drawing.Size(40, 40);
            this.btnPayNow.Location = new System.Drawing.Point(549, 14);
            this.btnPayNow.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayNow.Name = "btnPayNow";
            this.btnPayNow.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPayNow.Size = new System.Drawing.Size(141, 49);
            this.btnPayNow.TabIndex = 106;
            this.btnPayNow.Text = "Pay Now";
            this.btnPayNow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPayNow.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnPayNow.TextShadow = System.Drawing.Color.Black;
            this.btnPayNow.TextShadowShow = false;
            this.btnPayNow.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnPayNow.Visible = false;
            // 
            // btnEditOrder
            // 
            this.btnEditOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnEditOrder.BorderColor = System.Drawing.Color.Black;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnEditOrder.CenterPtTracker = designerRectTracker1;
            this.btnEditOrder.Corners.All = ((short)(5));
            this.btnEditOrder.Corners.LowerLeft = ((short)(5));
            this.btnEditOrder.Corners.LowerRight = ((short)(5));
            this.btnEditOrder.Corners.UpperLeft = ((short)(5));
            this.btnEditOrder.Corners.UpperRight = ((short)(5));
            this.btnEditOrder.FocalPoints.CenterPtX = 1F;
            this.btnEditOrder.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnEditOrder.FocusPtTracker = designerRectTracker2;
            this.btnEditOrder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditOrder.ImageIndex = 0;
            this.btnEditOrder.Location = new System.Drawing.Point(220, 14);
            this.btnEditOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditOrder.Name = "btnEditOrder";
            this.btnEditOrder.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditOrder.Size = new System.Drawing.Size(128, 55);
            this.btnEditOrder.TabIndex = 94;
            this.btnEditOrder.Text = "Edit Order";
            this.btnEditOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditOrder.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnEditOrder.TextShadow = System.Drawing.Color.Black;
            this.btnEditOrder.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnEditOrder.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClose.ColorFillBlend = cBlendItems2;
            this.btnClose.Corners.All = ((short)(15));
            this.btnClose.Corners.LowerLeft = ((short)(15));
            this.btnClose.Corners.LowerRight = ((short)(15));
            this.btnClose.Corners.UpperLeft = ((short)(15));
            this.btnClose.Corners.UpperRight = ((short)(15));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.5964912F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker4;
            this.btnClose.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageIndex = 0;
            this.btnClose.Location = new System.Drawing.Point(818, 12);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(137, 57);
            this.btnClose.TabIndex = 92;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // btnCancelOrder
            // 
            this.btnCancelOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelOrder.BorderColor = System.Drawing.Color.Black;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btnCancelOrder.CenterPtTracker = designerRectTracker5;
            this.btnCancelOrder.Corners.All = ((short)(5));
            this.btnCancelOrder.Corners.LowerLeft = ((short)(5));
            this.btnCancelOrder.Corners.LowerRight = ((short)(5));
            this.btnCancelOrder.Corners.UpperLeft = ((short)(5));
            this.btnCancelOrder.Corners.UpperRight = ((short)(5));
            this.btnCancelOrder.FocalPoints.CenterPtX = 1F;
            this.btnCancelOrder.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btnCancelOrder.FocusPtTracker = designerRectTracker6;
            this.btnCancelOrder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelOrder.ImageIndex = 0;
            this.btnCancelOrder.Location = new System.Drawing.Point(386, 14);
            this.btnCancelOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelOrder.Name = "btnCancelOrder";
            this.btnCancelOrder.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelOrder.Size = new System.Drawing.Size(128, 55);
            this.btnCancelOrder.TabIndex = 95;
            this.btnCancelOrder.Text = "Cancel Order";
            this.btnCancelOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelOrder.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnCancelOrder.TextShadow = System.Drawing.Color.Black;
            this.btnCancelOrder.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCancelOrder.Visible = false;
            // 
            // btnPrintOrder
            // 
            this.btnPrintOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintOrder.BorderColor = System.Drawing.Color.Black;
            designerRectTracker7.IsActive = false;
            designerRectTracker7.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker7.TrackerRectangle")));
            this.btnPrintOrder.CenterPtTracker = designerRectTracker7;
            this.btnPrintOrder.Corners.All = ((short)(5));
            this.btnPrintOrder.Corners.LowerLeft = ((short)(5));
            this.btnPrintOrder.Corners.LowerRight = ((short)(5));
            this.btnPrintOrder.Corners.UpperLeft = ((short)(5));
            this.btnPrintOrder.Corners.UpperRight = ((short)(5));
            this.btnPrintOrder.FocalPoints.CenterPtX = 1F;
            this.btnPrintOrder.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker8.IsActive = false;
            designerRectTracker8.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker8.TrackerRectangle")));
            this.btnPrintOrder.FocusPtTracker = designerRectTracker8;
            this.btnPrintOrder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintOrder.ImageIndex = 0;
            this.btnPrintOrder.Location = new System.Drawing.Point(40, 14);
            this.btnPrintOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrintOrder.Name = "btnPrintOrder";
            this.btnPrintOrder.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintOrder.Size = new System.Drawing.Size(128, 55);
            this.btnPrintOrder.TabIndex = 93;
            this.btnPrintOrder.Text = "Print Order";
            this.btnPrintOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrintOrder.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnPrintOrder.TextShadow = System.Drawing.Color.Black;
            this.btnPrintOrder.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnPrintOrder.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPrintOrder_ClickButtonArea);
            // 
            // dgvEatInOrders
            // 
            this.dgvEatInOrders.AllowUserToAddRows = false;
            this.dgvEatInOrders.AllowUserToDeleteRows = false;
            this.dgvEatInOrders.AllowUserToOrderColumns = true;
            this.dgvEatInOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEatInOrders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEatInOrders.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvEatInOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEatInOrders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ORDER_ID,
            this.dataGridViewTextBoxColumn2,
            this.ORDER_DATE,
            this.Amount,
            this.Service_Charges,
            this.Payment_Method,
            this.Table_Name});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEatInOrders.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEatInOrders.Location = new System.Drawing.Point(3, 35);
            this.dgvEatInOrders.MultiSelect = false;
            this.dgvEatInOrders.Name = "dgvEatInOrders";
            this.dgvEatInOrders.ReadOnly = true;
            this.dgvEatInOrders.RowHeadersVisible = false;
            this.dgvEatInOrders.RowTemplate.ReadOnly = true;
            this.dgvEatInOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEatInOrders.Size = new System.Drawing.Size(978, 583);
            this.dgvEatInOrders.TabIndex = 122;
            // 
            // ORDER_ID
            // 
            this.ORDER_ID.HeaderText = "ORDER_ID";
            this.ORDER_ID.Name = "ORDER_ID";
            this.ORDER_ID.ReadOnly = true;
            this.ORDER_ID.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 60F;
            this.dataGridViewTextBoxColumn2.HeaderText = "No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // ORDER_DATE
            // 
            this.ORDER_DATE.HeaderText = "Date";
            this.ORDER_DATE.Name = "ORDER_DATE";
            this.ORDER_DATE.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // Service_Charges
            // 
            this.Service_Charges.HeaderText = "Service_Charges";
            this.Service_Charges.Name = "Service_Charges";
            this.Service_Charges.ReadOnly = true;
            // 
            // Payment_Method
            // 
            this.Payment_Method.HeaderText = "Payment Method";
            this.Payment_Method.Name = "Payment_Method";
            this.Payment_Method.ReadOnly = true;
            // 
            // Table_Name
            // 
            this.Table_Name.HeaderText = "Table_Name";
            this.Table_Name.Name = "Table_Name";
            this.Table_Name.ReadOnly = true;
            // 
            // lblTableName
            // 
            this.lblTableName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.lblTableName.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableName.Location = new System.Drawing.Point(-20, 0);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(1004, 32);
            this.lblTableName.TabIndex = 121;
            this.lblTableName.Text = "Table Name";
            this.lblTableName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TableDrillDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Maroon;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TableDrillDown";
            this.Text = "TableDrillDown";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TableDrillDown_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEatInOrders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        private Label lblTableName;
        private DataGridView dgvEatInOrders;
        private Panel panel2;
        internal EasyPosButtonLib.EasyPosButton btnEditOrder;
        internal EasyPosButtonLib.EasyPosButton btnClose;
        internal EasyPosButtonLib.EasyPosButton btnCancelOrder;
        internal EasyPosButtonLib.EasyPosButton btnPrintOrder;
        private DataGridViewTextBoxColumn ORDER_ID;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn ORDER_DATE;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn Service_Charges;
        private DataGridViewTextBoxColumn Payment_Method;
        private DataGridViewTextBoxColumn Table_Name;
        internal EasyPosButtonLib.EasyPosButton btnPayNow;
        private DataSet dsAvailableDrivers;
        private DataSet dsOrders;
    }
}
