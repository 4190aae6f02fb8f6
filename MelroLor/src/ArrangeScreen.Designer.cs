namespace MelroLor.Forms
{
    partial class ArrangeScreen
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
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker5 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArrangeScreen));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems4 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker6 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker7 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems5 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker8 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker9 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems6 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker10 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker11 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems7 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker12 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker13 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems8 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker14 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker15 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems9 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker16 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker17 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems10 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker18 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker19 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems11 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker20 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker21 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems12 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker22 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.pnlMapOperations = new System.Windows.Forms.Panel();
            this.btnRefresh = new EasyPosButtonLib.EasyPosButton();
            this.btnZoomOut = new EasyPosButtonLib.EasyPosButton();
            this.btnZoomIn = new EasyPosButtonLib.EasyPosButton();
            this.btnPrint = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.pnlGroupList = new System.Windows.Forms.Panel();
            this.pnlOrders = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlGroupItems = new System.Windows.Forms.Panel();
            this.btnNewGroup = new EasyPosButtonLib.EasyPosButton();
            this.btnAdd2Group = new EasyPosButtonLib.EasyPosButton();
            this.btnDeleteGroup = new EasyPosButtonLib.EasyPosButton();
            this.btnEmptyGroup = new EasyPosButtonLib.EasyPosButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlMapOperations.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMapOperations
            // 
            this.pnlMapOperations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMapOperations.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlMapOperations.Controls.Add(this.btnRefresh);
            this.pnlMapOperations.Controls.Add(this.btnZoomOut);
            this.pnlMapOperations.Controls.Add(this.btnZoomIn);
            this.pnlMapOperations.Controls.Add(this.btnPrint);
            this.pnlMapOperations.Controls.Add(this.btnClose);
            this.pnlMapOperations.Location = new System.Drawing.Point(170, 3);
            this.pnlMapOperations.Name = "pnlMapOperations";
            this.pnlMapOperations.Size = new System.Drawing.Size(846, 55);
            this.pnlMapOperations.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BorderColor = System.Drawing.Color.Black;
            designerRectTracker19.IsActive = false;
            designerRectTracker19.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker19.TrackerRectangle")));
            this.btnRefresh.CenterPtTracker = designerRectTracker19;
            cBlendItems4.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.AliceBlue,
                System.Drawing.Color.Teal,
                System.Drawing.Color.LightSkyBlue};
            cBlendItems4.iPoint = new float[] {
                0F,
                0.5F,
                1F};
            this.btnRefresh.ColorFillBlend = cBlendItems4;
            this.btnRefresh.Corners.All = 5;
            this.btnRefresh.Corners.LowerLeft = 5;
            this.btnRefresh.Corners.LowerRight = 5;
            this.btnRefresh.Corners.UpperLeft = 5;
            this.btnRefresh.Corners.UpperRight = 5;
            this.btnRefresh.FocalPoints.CenterPtX = 1F;
            this.btnRefresh.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker20.IsActive = false;
            designerRectTracker20.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker20.TrackerRectangle")));
            this.btnRefresh.FocusPtTracker = designerRectTracker20;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageIndex = 0;
            this.btnRefresh.ImageSize = new System.Drawing.Size(32, 32);
            this.btnRefresh.Location = new System.Drawing.Point(365, 7);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Size = new System.Drawing.Size(136, 39);
            this.btnRefresh.TabIndex = 122;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.TextShadow = System.Drawing.Color.Black;
            this.btnRefresh.TextShadowShow = false;
            this.btnRefresh.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnRefresh.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnRefresh_ClickButtonArea);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomOut.BorderColor = System.Drawing.Color.Black;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnZoomOut.CenterPtTracker = designerRectTracker5;
            cBlendItems5.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.AliceBlue,
                System.Drawing.Color.Teal,
                System.Drawing.Color.LightSkyBlue};
            cBlendItems5.iPoint = new float[] {
                0F,
                0.5F,
                1F};
            this.btnZoomOut.ColorFillBlend = cBlendItems5;
            this.btnZoomOut.Corners.All = 5;
            this.btnZoomOut.Corners.LowerLeft = 5;
            this.btnZoomOut.Corners.LowerRight = 5;
            this.btnZoomOut.Corners.UpperLeft = 5;
            this.btnZoomOut.Corners.UpperRight = 5;
            this.btnZoomOut.FocalPoints.CenterPtX = 1F;
            this.btnZoomOut.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnZoomOut.FocusPtTracker = designerRectTracker6;
            this.btnZoomOut.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.Image")));
            this.btnZoomOut.ImageIndex = 0;
            this.btnZoomOut.ImageSize = new System.Drawing.Size(32, 32);
            this.btnZoomOut.Location = new System.Drawing.Point(165, 7);
            this.btnZoomOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZoomOut.Size = new System.Drawing.Size(136, 39);
            this.btnZoomOut.TabIndex = 121;
            this.btnZoomOut.Text = "Zoom Out";
            this.btnZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZoomOut.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnZoomOut.TextShadow = System.Drawing.Color.Black;
            this.btnZoomOut.TextShadowShow = false;
            this.btnZoomOut.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnZoomOut.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnZoomOut_ClickButtonArea);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomIn.BorderColor = System.Drawing.Color.Black;
            designerRectTracker7.IsActive = false;
            designerRectTracker7.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnZoomIn.CenterPtTracker = designerRectTracker7;
            cBlendItems6.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.AliceBlue,
                System.Drawing.Color.Teal,
                System.Drawing.Color.LightSkyBlue};
            cBlendItems6.iPoint = new float[] {
                0F,
                0.5F,
                1F};
            this.btnZoomIn.ColorFillBlend = cBlendItems6;
            this.btnZoomIn.Corners.All = 5;
            this.btnZoomIn.Corners.LowerLeft = 5;
            this.btnZoomIn.Corners.LowerRight = 5;
            this.btnZoomIn.Corners.UpperLeft = 5;
            this.btnZoomIn.Corners.UpperRight = 5;
            this.btnZoomIn.FocalPoints.CenterPtX = 1F;
            this.btnZoomIn.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker8.IsActive = false;
            designerRectTracker8.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnZoomIn.FocusPtTracker = designerRectTracker8;
            this.btnZoomIn.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.Image")));
            this.btnZoomIn.ImageIndex = 0;
            this.btnZoomIn.ImageSize = new System.Drawing.Size(32, 32);
            this.btnZoomIn.Location = new System.Drawing.Point(17, 7);
            this.btnZoomIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZoomIn.Size = new System.Drawing.Size(136, 39);
            this.btnZoomIn.TabIndex = 120;
            this.btnZoomIn.Text = "Zoom In";
            this.btnZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZoomIn.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnZoomIn.TextShadow = System.Drawing.Color.Black;
            this.btnZoomIn.TextShadowShow = false;
            this.btnZoomIn.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnZoomIn.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnZoomIn_ClickButtonArea);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BorderColor = System.Drawing.Color.Black;
            designerRectTracker9.IsActive = false;
            designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btnPrint.CenterPtTracker = designerRectTracker9;
            cBlendItems7.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))))};
            cBlendItems7.iPoint = new float[] {
                0F,
                0.5F,
                1F};
            this.btnPrint.ColorFillBlend = cBlendItems7;
            this.btnPrint.Corners.All = 5;
            this.btnPrint.Corners.LowerLeft = 5;
            this.btnPrint.Corners.LowerRight = 5;
            this.btnPrint.Corners.UpperLeft = 5;
            this.btnPrint.Corners.UpperRight = 5;
            this.btnPrint.FocalPoints.CenterPtX = 1F;
            this.btnPrint.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker10.IsActive = false;
            designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btnPrint.FocusPtTracker = designerRectTracker10;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageIndex = 0;
            this.btnPrint.ImageSize = new System.Drawing.Size(28, 28);
            this.btnPrint.Location = new System.Drawing.Point(600, 7);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Size = new System.Drawing.Size(115, 39);
            this.btnPrint.TabIndex = 119;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnPrint.TextShadow = System.Drawing.Color.Black;
            this.btnPrint.TextShadowShow = false;
            this.btnPrint.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnPrint.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPrint_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker11.IsActive = false;
            designerRectTracker11.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker7.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker11;
            cBlendItems8.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.AliceBlue,
                System.Drawing.Color.Red,
                System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            cBlendItems8.iPoint = new float[] {
                0F,
                0.5F,
                1F};
            this.btnClose.ColorFillBlend = cBlendItems8;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.5510204F;
            designerRectTracker12.IsActive = false;
            designerRectTracker12.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker8.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker12;
            this.btnClose.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageSize = new System.Drawing.Size(32, 32);
            this.btnClose.Location = new System.Drawing.Point(727, 7);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(110, 39);
            this.btnClose.TabIndex = 117;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextShadowShow = false;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // pnlGroupList
            // 
            this.pnlGroupList.AutoScroll = true;
            this.pnlGroupList.BackColor = System.Drawing.Color.Teal;
            this.pnlGroupList.Location = new System.Drawing.Point(3, 319);
            this.pnlGroupList.Name = "pnlGroupList";
            this.pnlGroupList.Size = new System.Drawing.Size(154, 154);
            this.pnlGroupList.TabIndex = 109;
            // 
            // pnlOrders
            // 
            this.pnlOrders.AutoScroll = true;
            this.pnlOrders.BackColor = System.Drawing.Color.Teal;
            this.pnlOrders.Location = new System.Drawing.Point(3, 25);
            this.pnlOrders.Name = "pnlOrders";
            this.pnlOrders.Size = new System.Drawing.Size(156, 225);
            this.pnlOrders.TabIndex = 108;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(2, 290);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 26);
            this.label2.TabIndex = 107;
            this.label2.Text = "Group List";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, -4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 26);
            this.label1.TabIndex = 106;
            this.label1.Text = "Orders";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(2, 513);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 26);
            this.label3.TabIndex = 110;
            this.label3.Text = "Group Items";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlGroupItems
            // 
            this.pnlGroupItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlGroupItems.AutoScroll = true;
            this.pnlGroupItems.BackColor = System.Drawing.Color.Teal;
            this.pnlGroupItems.Location = new System.Drawing.Point(4, 542);
            this.pnlGroupItems.Name = "pnlGroupItems";
            this.pnlGroupItems.Size = new System.Drawing.Size(154, 218);
            this.pnlGroupItems.TabIndex = 111;
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnNewGroup.BorderColor = System.Drawing.Color.Black;
            designerRectTracker13.IsActive = false;
            designerRectTracker13.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
            this.btnNewGroup.CenterPtTracker = designerRectTracker13;
            cBlendItems9.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))};
            cBlendItems9.iPoint = new float[] {
                0F,
                0.5F,
                1F};
            this.btnNewGroup.ColorFillBlend = cBlendItems9;
            this.btnNewGroup.Corners.All = 5;
            this.btnNewGroup.Corners.LowerLeft = 5;
            this.btnNewGroup.Corners.LowerRight = 5;
            this.btnNewGroup.Corners.UpperLeft = 5;
            this.btnNewGroup.Corners.UpperRight = 5;
            this.btnNewGroup.FocalPoints.CenterPtX = 1F;
            this.btnNewGroup.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker14.IsActive = false;
            designerRectTracker14.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
            this.btnNewGroup.FocusPtTracker = designerRectTracker14;
            this.btnNewGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewGroup.ImageIndex = 0;
            this.btnNewGroup.ImageSize = new System.Drawing.Size(40, 40);
            this.btnNewGroup.Location = new System.Drawing.Point(6, 253);
            this.btnNewGroup.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewGroup.Size = new System.Drawing.Size(75, 33);
            this.btnNewGroup.TabIndex = 121;
            this.btnNewGroup.Text = "New Group";
            this.btnNewGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewGroup.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnNewGroup.TextShadow = System.Drawing.Color.Black;
            this.btnNewGroup.TextShadowShow = false;
            this.btnNewGroup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnNewGroup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnNewGroup_ClickButtonArea);
            // 
            // btnAdd2Group
            // 
            this.btnAdd2Group.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd2Group.BorderColor = System.Drawing.Color.Black;
            designerRectTracker15.IsActive = false;
            designerRectTracker15.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker11.TrackerRectangle")));
            this.btnAdd2Group.CenterPtTracker = designerRectTracker15;
            cBlendItems10.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))};
            cBlendItems10.iPoint = new float[] {
                0F,
                0.5F,
                1F};
            this.btnAdd2Group.ColorFillBlend = cBlendItems10;
            this.btnAdd2Group.Corners.All = 5;
            this.btnAdd2Group.Corners.LowerLeft = 5;
            this.btnAdd2Group.Corners.LowerRight = 5;
            this.btnAdd2Group.Corners.UpperLeft = 5;
            this.btnAdd2Group.Corners.UpperRight = 5;
            this.btnAdd2Group.FocalPoints.CenterPtX = 1F;
            this.btnAdd2Group.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker16.IsActive = false;
            designerRectTracker16.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker12.TrackerRectangle")));
            this.btnAdd2Group.FocusPtTracker = designerRectTracker16;
            this.btnAdd2Group.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd2Group.ImageIndex = 0;
            this.btnAdd2Group.ImageSize = new System.Drawing.Size(40, 40);
            this.btnAdd2Group.Location = new System.Drawing.Point(83, 253);
            this.btnAdd2Group.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd2Group.Name = "btnAdd2Group";
            this.btnAdd2Group.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd2Group.Size = new System.Drawing.Size(75, 33);
            this.btnAdd2Group.TabIndex = 122;
            this.btnAdd2Group.Text = "Add To Group";
            this.btnAdd2Group.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd2Group.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnAdd2Group.TextShadow = System.Drawing.Color.Black;
            this.btnAdd2Group.TextShadowShow = false;
            this.btnAdd2Group.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnAdd2Group.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnAdd2Group_ClickButtonArea);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteGroup.BorderColor = System.Drawing.Color.Black;
            designerRectTracker17.IsActive = false;
            designerRectTracker17.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker13.TrackerRectangle")));
            this.btnDeleteGroup.CenterPtTracker = designerRectTracker17;
            cBlendItems11.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))};
            cBlendItems11.iPoint = new float[] {
                0F,
                0.5F,
                1F};
            this.btnDeleteGroup.ColorFillBlend = cBlendItems11;
            this.btnDeleteGroup.Corners.All = 5;
            this.btnDeleteGroup.Corners.LowerLeft = 5;
            this.btnDeleteGroup.Corners.LowerRight = 5;
            this.btnDeleteGroup.Corners.UpperLeft = 5;
            this.btnDeleteGroup.Corners.UpperRight = 5;
            this.btnDeleteGroup.FocalPoints.CenterPtX = 1F;
            this.btnDeleteGroup.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker18.IsActive = false;
            designerRectTracker18.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker14.TrackerRectangle")));
            this.btnDeleteGroup.FocusPtTracker = designerRectTracker18;
            this.btnDeleteGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteGroup.ImageIndex = 0;
            this.btnDeleteGroup.ImageSize = new System.Drawing.Size(40, 40);
            this.btnDeleteGroup.Location = new System.Drawing.Point(83, 476);
            this.btnDeleteGroup.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteGroup.Size = new System.Drawing.Size(74, 33);
            this.btnDeleteGroup.TabIndex = 123;
            this.btnDeleteGroup.Text = "Del Group";
            this.btnDeleteGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteGroup.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnDeleteGroup.TextShadow = System.Drawing.Color.Black;
            this.btnDeleteGroup.TextShadowShow = false;
            this.btnDeleteGroup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDeleteGroup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDeleteGroup_ClickButtonArea);
            // 
            // btnEmptyGroup
            // 
            this.btnEmptyGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnEmptyGroup.BorderColor = System.Drawing.Color.Black;
            designerRectTracker21.IsActive = false;
            designerRectTracker21.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker15.TrackerRectangle")));
            this.btnEmptyGroup.CenterPtTracker = designerRectTracker21;
            cBlendItems12.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))};
            cBlendItems12.iPoint = new float[] {
                0F,
                0.5F,
                1F};
            this.btnEmptyGroup.ColorFillBlend = cBlendItems12;
            this.btnEmptyGroup.Corners.All = 5;
            this.btnEmptyGroup.Corners.LowerLeft = 5;
            this.btnEmptyGroup.Corners.LowerRight = 5;
            this.btnEmptyGroup.Corners.UpperLeft = 5;
            this.btnEmptyGroup.Corners.UpperRight = 5;
            this.btnEmptyGroup.FocalPoints.CenterPtX = 1F;
            this.btnEmptyGroup.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker22.IsActive = false;
            designerRectTracker22.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker16.TrackerRectangle")));
            this.btnEmptyGroup.FocusPtTracker = designerRectTracker22;
            this.btnEmptyGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmptyGroup.ImageIndex = 0;
            this.btnEmptyGroup.ImageSize = new System.Drawing.Size(40, 40);
            this.btnEmptyGroup.Location = new System.Drawing.Point(3, 476);
            this.btnEmptyGroup.Margin = new System.Windows.Forms.Padding(0);
            this.btnEmptyGroup.Name = "btnEmptyGroup";
            this.btnEmptyGroup.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmptyGroup.Size = new System.Drawing.Size(78, 33);
            this.btnEmptyGroup.TabIndex = 124;
            this.btnEmptyGroup.Text = "Empty Group";
            this.btnEmptyGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmptyGroup.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnEmptyGroup.TextShadow = System.Drawing.Color.Black;
            this.btnEmptyGroup.TextShadowShow = false;
            this.btnEmptyGroup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnEmptyGroup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnRemoveOrders_ClickButtonArea);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnEmptyGroup);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnDeleteGroup);
            this.panel1.Controls.Add(this.pnlOrders);
            this.panel1.Controls.Add(this.btnAdd2Group);
            this.panel1.Controls.Add(this.pnlGroupList);
            this.panel1.Controls.Add(this.btnNewGroup);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pnlGroupItems);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 758);
            this.panel1.TabIndex = 125;
            // 
            // ArrangeScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMapOperations);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ArrangeScreen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ArrangeScreen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArrangeScreen_FormClosing);
            this.Load += new System.EventHandler(this.ArrangeScreen_Load);
            this.pnlMapOperations.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlMapOperations;
        internal EasyPosButtonLib.EasyPosButton btnClose;
        internal EasyPosButtonLib.EasyPosButton btnZoomOut;
        internal EasyPosButtonLib.EasyPosButton btnZoomIn;
        internal EasyPosButtonLib.EasyPosButton btnPrint;
        private System.Windows.Forms.Panel pnlGroupList;
        private System.Windows.Forms.Panel pnlOrders;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlGroupItems;
        internal EasyPosButtonLib.EasyPosButton btnNewGroup;
        internal EasyPosButtonLib.EasyPosButton btnAdd2Group;
        internal EasyPosButtonLib.EasyPosButton btnDeleteGroup;
        internal EasyPosButtonLib.EasyPosButton btnEmptyGroup;
        private System.Windows.Forms.Panel panel1;
        internal EasyPosButtonLib.EasyPosButton btnRefresh;

    }
}
