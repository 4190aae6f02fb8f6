namespace MelroLor.Forms
{
    partial class TableManagement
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableManagement));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker7 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker8 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker9 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems3 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker10 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker11 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems4 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker12 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker13 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems5 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker14 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker15 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems6 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker16 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker17 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems7 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker18 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker19 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems8 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker20 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker21 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems9 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker22 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker23 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems10 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker24 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker5 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems11 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker6 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnNoTable = new EasyPosButtonLib.EasyPosButton();
            this.pnlTables = new System.Windows.Forms.Panel();
            this.btnMenuSetup = new EasyPosButtonLib.EasyPosButton();
            this.pnlTableOperations = new System.Windows.Forms.Panel();
            this.btnMerge = new EasyPosButtonLib.EasyPosButton();
            this.pnlTableSeats = new System.Windows.Forms.Panel();
            this.btnMoveTable = new EasyPosButtonLib.EasyPosButton();
            this.btnViewOrder = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.btnSetAvailable = new EasyPosButtonLib.EasyPosButton();
            this.btnDrillDown = new EasyPosButtonLib.EasyPosButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlTableAreas = new System.Windows.Forms.Panel();
            this.btnAllAvailable = new EasyPosButtonLib.EasyPosButton();
            this.btnReserved = new EasyPosButtonLib.EasyPosButton();
            this.btnAvailable = new EasyPosButtonLib.EasyPosButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tmrUpdateTableStatus = new System.Windows.Forms.Timer(this.components);
            this.btnUnlock = new EasyPosButtonLib.EasyPosButton();
            this.panel1.SuspendLayout();
            this.pnlTables.SuspendLayout();
            this.pnlTableOperations.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.btnNoTable);
            this.panel1.Controls.Add(this.pnlTables);
            this.panel1.Controls.Add(this.pnlTableOperations);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 706);
            this.panel1.TabIndex = 0;
            // 
            // btnNoTable
            // 
            this.btnNoTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNoTable.BackColor = System.Drawing.Color.Transparent;
            this.btnNoTable.BorderColor = System.Drawing.Color.Black;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnNoTable.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Teal,
        System.Drawing.Color.LightSkyBlue};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnNoTable.ColorFillBlend = cBlendItems1;
            this.btnNoTable.Corners.All = 5;
            this.btnNoTable.Corners.LowerLeft = 5;
            this.btnNoTable.Corners.LowerRight = 5;
            this.btnNoTable.Corners.UpperLeft = 5;
            this.btnNoTable.Corners.UpperRight = 5;
            this.btnNoTable.FocalPoints.CenterPtX = 1F;
            this.btnNoTable.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnNoTable.FocusPtTracker = designerRectTracker2;
            this.btnNoTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoTable.ImageIndex = 0;
            this.btnNoTable.ImageSize = new System.Drawing.Size(40, 40);
            this.btnNoTable.Location = new System.Drawing.Point(851, 649);
            this.btnNoTable.Margin = new System.Windows.Forms.Padding(0);
            this.btnNoTable.Name = "btnNoTable";
            this.btnNoTable.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNoTable.Size = new System.Drawing.Size(125, 49);
            this.btnNoTable.TabIndex = 117;
            this.btnNoTable.Text = "No Table";
            this.btnNoTable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNoTable.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnNoTable.TextShadow = System.Drawing.Color.Black;
            this.btnNoTable.TextShadowShow = false;
            this.btnNoTable.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnNoTable.Visible = false;
            this.btnNoTable.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnNoTable_ClickButtonArea);
            // 
            // pnlTables
            // 
            this.pnlTables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTables.BackColor = System.Drawing.Color.White;
            this.pnlTables.Controls.Add(this.btnMenuSetup);
            this.pnlTables.Location = new System.Drawing.Point(167, 3);
            this.pnlTables.Name = "pnlTables";
            this.pnlTables.Size = new System.Drawing.Size(812, 633);
            this.pnlTables.TabIndex = 2;
            // 
            // btnMenuSetup
            // 
            this.btnMenuSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuSetup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnMenuSetup.CenterPtTracker = designerRectTracker3;
            this.btnMenuSetup.Corners.All = 8;
            this.btnMenuSetup.Corners.LowerLeft = 8;
            this.btnMenuSetup.Corners.LowerRight = 8;
            this.btnMenuSetup.Corners.UpperLeft = 8;
            this.btnMenuSetup.Corners.UpperRight = 8;
            this.btnMenuSetup.FocalPoints.CenterPtX = 0F;
            this.btnMenuSetup.FocalPoints.CenterPtY = 0F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnMenuSetup.FocusPtTracker = designerRectTracker4;
            this.btnMenuSetup.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuSetup.ForeColor = System.Drawing.Color.Black;
            this.btnMenuSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuSetup.Image")));
            this.btnMenuSetup.ImageIndex = 0;
            this.btnMenuSetup.ImageSize = new System.Drawing.Size(199, 150);
            this.btnMenuSetup.Location = new System.Drawing.Point(27, 29);
            this.btnMenuSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuSetup.Name = "btnMenuSetup";
            this.btnMenuSetup.SideImage = ((System.Drawing.Image)(resources.GetObject("btnMenuSetup.SideImage")));
            this.btnMenuSetup.SideImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMenuSetup.SideImageBehindText = false;
            this.btnMenuSetup.SideImageSize = new System.Drawing.Size(24, 24);
            this.btnMenuSetup.Size = new System.Drawing.Size(198, 172);
            this.btnMenuSetup.TabIndex = 33;
            this.btnMenuSetup.Text = "Table 1";
            this.btnMenuSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMenuSetup.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnMenuSetup.TextShadow = System.Drawing.Color.Black;
            this.btnMenuSetup.TextShadowShow = false;
            // 
            // pnlTableOperations
            // 
            this.pnlTableOperations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTableOperations.BackColor = System.Drawing.Color.Transparent;
            this.pnlTableOperations.Controls.Add(this.btnUnlock);
            this.pnlTableOperations.Controls.Add(this.btnMerge);
            this.pnlTableOperations.Controls.Add(this.pnlTableSeats);
            this.pnlTableOperations.Controls.Add(this.btnMoveTable);
            this.pnlTableOperations.Controls.Add(this.btnViewOrder);
            this.pnlTableOperations.Controls.Add(this.btnClose);
            this.pnlTableOperations.Controls.Add(this.btnSetAvailable);
            this.pnlTableOperations.Controls.Add(this.btnDrillDown);
            this.pnlTableOperations.Location = new System.Drawing.Point(3, 642);
            this.pnlTableOperations.Name = "pnlTableOperations";
            this.pnlTableOperations.Size = new System.Drawing.Size(845, 63);
            this.pnlTableOperations.TabIndex = 1;
            // 
            // btnMerge
            // 
            this.btnMerge.BackColor = System.Drawing.Color.Transparent;
            this.btnMerge.BorderColor = System.Drawing.Color.Black;
            designerRectTracker7.IsActive = false;
            designerRectTracker7.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker7.TrackerRectangle")));
            this.btnMerge.CenterPtTracker = designerRectTracker7;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))))};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnMerge.ColorFillBlend = cBlendItems2;
            this.btnMerge.Corners.All = 5;
            this.btnMerge.Corners.LowerLeft = 5;
            this.btnMerge.Corners.LowerRight = 5;
            this.btnMerge.Corners.UpperLeft = 5;
            this.btnMerge.Corners.UpperRight = 5;
            this.btnMerge.FocalPoints.CenterPtX = 1F;
            this.btnMerge.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker8.IsActive = false;
            designerRectTracker8.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker8.TrackerRectangle")));
            this.btnMerge.FocusPtTracker = designerRectTracker8;
            this.btnMerge.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMerge.ForeColor = System.Drawing.Color.Black;
            this.btnMerge.Image = ((System.Drawing.Image)(resources.GetObject("btnMerge.Image")));
            this.btnMerge.ImageIndex = 0;
            this.btnMerge.ImageSize = new System.Drawing.Size(40, 40);
            this.btnMerge.Location = new System.Drawing.Point(258, 7);
            this.btnMerge.Margin = new System.Windows.Forms.Padding(0);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMerge.Size = new System.Drawing.Size(100, 49);
            this.btnMerge.TabIndex = 117;
            this.btnMerge.Text = "Join";
            this.btnMerge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMerge.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnMerge.TextShadow = System.Drawing.Color.Black;
            this.btnMerge.TextShadowShow = false;
            this.btnMerge.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnMerge.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnMerge_ClickButtonArea);
            // 
            // pnlTableSeats
            // 
            this.pnlTableSeats.AutoScroll = true;
            this.pnlTableSeats.Location = new System.Drawing.Point(255, 27);
            this.pnlTableSeats.Name = "pnlTableSeats";
            this.pnlTableSeats.Size = new System.Drawing.Size(46, 29);
            this.pnlTableSeats.TabIndex = 105;
            this.pnlTableSeats.Visible = false;
            // 
            // btnMoveTable
            // 
            this.btnMoveTable.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveTable.BorderColor = System.Drawing.Color.Black;
            designerRectTracker9.IsActive = false;
            designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
            this.btnMoveTable.CenterPtTracker = designerRectTracker9;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.4969136F,
        1F};
            this.btnMoveTable.ColorFillBlend = cBlendItems3;
            this.btnMoveTable.Corners.All = 5;
            this.btnMoveTable.Corners.LowerLeft = 5;
            this.btnMoveTable.Corners.LowerRight = 5;
            this.btnMoveTable.Corners.UpperLeft = 5;
            this.btnMoveTable.Corners.UpperRight = 5;
            this.btnMoveTable.FocalPoints.CenterPtX = 1F;
            this.btnMoveTable.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker10.IsActive = false;
            designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
            this.btnMoveTable.FocusPtTracker = designerRectTracker10;
            this.btnMoveTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveTable.ForeColor = System.Drawing.Color.Black;
            this.btnMoveTable.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveTable.Image")));
            this.btnMoveTable.ImageIndex = 0;
            this.btnMoveTable.ImageSize = new System.Drawing.Size(40, 40);
            this.btnMoveTable.Location = new System.Drawing.Point(602, 7);
            this.btnMoveTable.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveTable.Name = "btnMoveTable";
            this.btnMoveTable.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMoveTable.Size = new System.Drawing.Size(119, 49);
            this.btnMoveTable.TabIndex = 119;
            this.btnMoveTable.Text = "Move";
            this.btnMoveTable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMoveTable.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnMoveTable.TextShadow = System.Drawing.Color.Black;
            this.btnMoveTable.TextShadowShow = false;
            this.btnMoveTable.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnMoveTable.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnMoveTable_ClickButtonArea);
            // 
            // btnViewOrder
            // 
            this.btnViewOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnViewOrder.BorderColor = System.Drawing.Color.Black;
            designerRectTracker11.IsActive = false;
            designerRectTracker11.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker11.TrackerRectangle")));
            this.btnViewOrder.CenterPtTracker = designerRectTracker11;
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Teal,
        System.Drawing.Color.LightSkyBlue};
            cBlendItems4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnViewOrder.ColorFillBlend = cBlendItems4;
            this.btnViewOrder.Corners.All = 5;
            this.btnViewOrder.Corners.LowerLeft = 5;
            this.btnViewOrder.Corners.LowerRight = 5;
            this.btnViewOrder.Corners.UpperLeft = 5;
            this.btnViewOrder.Corners.UpperRight = 5;
            this.btnViewOrder.Enabled = false;
            this.btnViewOrder.FocalPoints.CenterPtX = 1F;
            this.btnViewOrder.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker12.IsActive = false;
            designerRectTracker12.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker12.TrackerRectangle")));
            this.btnViewOrder.FocusPtTracker = designerRectTracker12;
            this.btnViewOrder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewOrder.ImageIndex = 0;
            this.btnViewOrder.ImageSize = new System.Drawing.Size(40, 40);
            this.btnViewOrder.Location = new System.Drawing.Point(367, 7);
            this.btnViewOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnViewOrder.Name = "btnViewOrder";
            this.btnViewOrder.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnViewOrder.Size = new System.Drawing.Size(89, 49);
            this.btnViewOrder.TabIndex = 118;
            this.btnViewOrder.Text = "View";
            this.btnViewOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnViewOrder.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnViewOrder.TextShadow = System.Drawing.Color.Black;
            this.btnViewOrder.TextShadowShow = false;
            this.btnViewOrder.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnViewOrder.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnViewOrder_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker13.IsActive = false;
            designerRectTracker13.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker13.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker13;
            cBlendItems5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            cBlendItems5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClose.ColorFillBlend = cBlendItems5;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker14.IsActive = false;
            designerRectTracker14.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker14.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker14;
            this.btnClose.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageSize = new System.Drawing.Size(32, 32);
            this.btnClose.Location = new System.Drawing.Point(727, 7);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(110, 49);
            this.btnClose.TabIndex = 116;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextShadowShow = false;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // btnSetAvailable
            // 
            this.btnSetAvailable.BackColor = System.Drawing.Color.Transparent;
            this.btnSetAvailable.BorderColor = System.Drawing.Color.Black;
            designerRectTracker15.IsActive = true;
            designerRectTracker15.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker15.TrackerRectangle")));
            this.btnSetAvailable.CenterPtTracker = designerRectTracker15;
            cBlendItems6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255))))),
        System.Drawing.Color.LightSkyBlue};
            cBlendItems6.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnSetAvailable.ColorFillBlend = cBlendItems6;
            this.btnSetAvailable.Corners.All = 5;
            this.btnSetAvailable.Corners.LowerLeft = 5;
            this.btnSetAvailable.Corners.LowerRight = 5;
            this.btnSetAvailable.Corners.UpperLeft = 5;
            this.btnSetAvailable.Corners.UpperRight = 5;
            this.btnSetAvailable.FocalPoints.CenterPtX = 1F;
            this.btnSetAvailable.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker16.IsActive = false;
            designerRectTracker16.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker16.TrackerRectangle")));
            this.btnSetAvailable.FocusPtTracker = designerRectTracker16;
            this.btnSetAvailable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetAvailable.ForeColor = System.Drawing.Color.Black;
            this.btnSetAvailable.Image = ((System.Drawing.Image)(resources.GetObject("btnSetAvailable.Image")));
            this.btnSetAvailable.ImageIndex = 0;
            this.btnSetAvailable.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSetAvailable.Location = new System.Drawing.Point(4, 7);
            this.btnSetAvailable.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetAvailable.Name = "btnSetAvailable";
            this.btnSetAvailable.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetAvailable.Size = new System.Drawing.Size(144, 49);
            this.btnSetAvailable.TabIndex = 104;
            this.btnSetAvailable.Text = "Set Available";
            this.btnSetAvailable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSetAvailable.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnSetAvailable.TextShadow = System.Drawing.Color.Black;
            this.btnSetAvailable.TextShadowShow = false;
            this.btnSetAvailable.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSetAvailable.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSetAvailable_ClickButtonArea);
            // 
            // btnDrillDown
            // 
            this.btnDrillDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDrillDown.BorderColor = System.Drawing.Color.Black;
            designerRectTracker17.IsActive = false;
            designerRectTracker17.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker17.TrackerRectangle")));
            this.btnDrillDown.CenterPtTracker = designerRectTracker17;
            cBlendItems7.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Teal,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))))};
            cBlendItems7.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDrillDown.ColorFillBlend = cBlendItems7;
            this.btnDrillDown.Corners.All = 5;
            this.btnDrillDown.Corners.LowerLeft = 5;
            this.btnDrillDown.Corners.LowerRight = 5;
            this.btnDrillDown.Corners.UpperLeft = 5;
            this.btnDrillDown.Corners.UpperRight = 5;
            this.btnDrillDown.FocalPoints.CenterPtX = 1F;
            this.btnDrillDown.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker18.IsActive = false;
            designerRectTracker18.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker18.TrackerRectangle")));
            this.btnDrillDown.FocusPtTracker = designerRectTracker18;
            this.btnDrillDown.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrillDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDrillDown.Image")));
            this.btnDrillDown.ImageIndex = 0;
            this.btnDrillDown.ImageSize = new System.Drawing.Size(40, 40);
            this.btnDrillDown.Location = new System.Drawing.Point(462, 7);
            this.btnDrillDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDrillDown.Name = "btnDrillDown";
            this.btnDrillDown.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDrillDown.Size = new System.Drawing.Size(135, 49);
            this.btnDrillDown.TabIndex = 103;
            this.btnDrillDown.Text = "Drill Down";
            this.btnDrillDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDrillDown.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnDrillDown.TextShadow = System.Drawing.Color.Black;
            this.btnDrillDown.TextShadowShow = false;
            this.btnDrillDown.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDrillDown.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDrillDown_ClickButtonArea);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.Teal;
            this.panel2.Controls.Add(this.pnlTableAreas);
            this.panel2.Controls.Add(this.btnAllAvailable);
            this.panel2.Controls.Add(this.btnReserved);
            this.panel2.Controls.Add(this.btnAvailable);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(160, 633);
            this.panel2.TabIndex = 0;
            // 
            // pnlTableAreas
            // 
            this.pnlTableAreas.AutoScroll = true;
            this.pnlTableAreas.Location = new System.Drawing.Point(3, 29);
            this.pnlTableAreas.Name = "pnlTableAreas";
            this.pnlTableAreas.Size = new System.Drawing.Size(154, 432);
            this.pnlTableAreas.TabIndex = 34;
            // 
            // btnAllAvailable
            // 
            this.btnAllAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAllAvailable.BackColor = System.Drawing.Color.Transparent;
            this.btnAllAvailable.BorderColor = System.Drawing.Color.Black;
            designerRectTracker19.IsActive = false;
            designerRectTracker19.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker19.TrackerRectangle")));
            this.btnAllAvailable.CenterPtTracker = designerRectTracker19;
            cBlendItems8.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.DodgerBlue,
        System.Drawing.Color.LightSkyBlue};
            cBlendItems8.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnAllAvailable.ColorFillBlend = cBlendItems8;
            this.btnAllAvailable.Corners.All = 5;
            this.btnAllAvailable.Corners.LowerLeft = 5;
            this.btnAllAvailable.Corners.LowerRight = 5;
            this.btnAllAvailable.Corners.UpperLeft = 5;
            this.btnAllAvailable.Corners.UpperRight = 5;
            this.btnAllAvailable.FocalPoints.CenterPtX = 1F;
            this.btnAllAvailable.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker20.IsActive = false;
            designerRectTracker20.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker20.TrackerRectangle")));
            this.btnAllAvailable.FocusPtTracker = designerRectTracker20;
            this.btnAllAvailable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllAvailable.ImageIndex = 0;
            this.btnAllAvailable.ImageSize = new System.Drawing.Size(40, 40);
            this.btnAllAvailable.Location = new System.Drawing.Point(7, 585);
            this.btnAllAvailable.Margin = new System.Windows.Forms.Padding(0);
            this.btnAllAvailable.Name = "btnAllAvailable";
            this.btnAllAvailable.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAllAvailable.Size = new System.Drawing.Size(141, 40);
            this.btnAllAvailable.TabIndex = 104;
            this.btnAllAvailable.Text = "All";
            this.btnAllAvailable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAllAvailable.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnAllAvailable.TextShadow = System.Drawing.Color.Black;
            this.btnAllAvailable.TextShadowShow = false;
            this.btnAllAvailable.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnAllAvailable.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnAllAvailable_ClickButtonArea);
            // 
            // btnReserved
            // 
            this.btnReserved.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReserved.BackColor = System.Drawing.Color.Transparent;
            this.btnReserved.BorderColor = System.Drawing.Color.Black;
            designerRectTracker21.IsActive = false;
            designerRectTracker21.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker21.TrackerRectangle")));
            this.btnReserved.CenterPtTracker = designerRectTracker21;
            cBlendItems9.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.LightSkyBlue};
            cBlendItems9.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnReserved.ColorFillBlend = cBlendItems9;
            this.btnReserved.Corners.All = 5;
            this.btnReserved.Corners.LowerLeft = 5;
            this.btnReserved.Corners.LowerRight = 5;
            this.btnReserved.Corners.UpperLeft = 5;
            this.btnReserved.Corners.UpperRight = 5;
            this.btnReserved.FocalPoints.CenterPtX = 1F;
            this.btnReserved.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker22.IsActive = false;
            designerRectTracker22.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker22.TrackerRectangle")));
            this.btnReserved.FocusPtTracker = designerRectTracker22;
            this.btnReserved.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReserved.Image = ((System.Drawing.Image)(resources.GetObject("btnReserved.Image")));
            this.btnReserved.ImageIndex = 0;
            this.btnReserved.ImageSize = new System.Drawing.Size(40, 40);
            this.btnReserved.Location = new System.Drawing.Point(7, 541);
            this.btnReserved.Margin = new System.Windows.Forms.Padding(0);
            this.btnReserved.Name = "btnReserved";
            this.btnReserved.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReserved.Size = new System.Drawing.Size(141, 40);
            this.btnReserved.TabIndex = 103;
            this.btnReserved.Text = "Reserved";
            this.btnReserved.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReserved.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnReserved.TextShadow = System.Drawing.Color.Black;
            this.btnReserved.TextShadowShow = false;
            this.btnReserved.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnReserved.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnReserved_ClickButtonArea);
            // 
            // btnAvailable
            // 
            this.btnAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAvailable.BackColor = System.Drawing.Color.Transparent;
            this.btnAvailable.BorderColor = System.Drawing.Color.Black;
            designerRectTracker23.IsActive = false;
            designerRectTracker23.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker23.TrackerRectangle")));
            this.btnAvailable.CenterPtTracker = designerRectTracker23;
            cBlendItems10.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.MediumSeaGreen,
        System.Drawing.Color.LightSkyBlue};
            cBlendItems10.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnAvailable.ColorFillBlend = cBlendItems10;
            this.btnAvailable.Corners.All = 5;
            this.btnAvailable.Corners.LowerLeft = 5;
            this.btnAvailable.Corners.LowerRight = 5;
            this.btnAvailable.Corners.UpperLeft = 5;
            this.btnAvailable.Corners.UpperRight = 5;
            this.btnAvailable.FocalPoints.CenterPtX = 1F;
            this.btnAvailable.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker24.IsActive = false;
            designerRectTracker24.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker24.TrackerRectangle")));
            this.btnAvailable.FocusPtTracker = designerRectTracker24;
            this.btnAvailable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAvailable.Image = ((System.Drawing.Image)(resources.GetObject("btnAvailable.Image")));
            this.btnAvailable.ImageIndex = 0;
            this.btnAvailable.ImageSize = new System.Drawing.Size(40, 40);
            this.btnAvailable.Location = new System.Drawing.Point(7, 498);
            this.btnAvailable.Margin = new System.Windows.Forms.Padding(0);
            this.btnAvailable.Name = "btnAvailable";
            this.btnAvailable.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAvailable.Size = new System.Drawing.Size(141, 40);
            this.btnAvailable.TabIndex = 102;
            this.btnAvailable.Text = "Available";
            this.btnAvailable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAvailable.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnAvailable.TextShadow = System.Drawing.Color.Black;
            this.btnAvailable.TextShadowShow = false;
            this.btnAvailable.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnAvailable.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnAvailable_ClickButtonArea);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.LightSalmon;
            this.label3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 464);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 26);
            this.label3.TabIndex = 3;
            this.label3.Text = "Filter By";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSalmon;
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "Table Areas";
            // 
            // tmrUpdateTableStatus
            // 
            this.tmrUpdateTableStatus.Interval = 10000;
            this.tmrUpdateTableStatus.Tick += new System.EventHandler(this.tmrUpdateTableStatus_Tick);
            // 
            // btnUnlock
            // 
            this.btnUnlock.BackColor = System.Drawing.Color.Transparent;
            this.btnUnlock.BorderColor = System.Drawing.Color.Black;
            designerRectTracker5.IsActive = true;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btnUnlock.CenterPtTracker = designerRectTracker5;
            cBlendItems11.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))};
            cBlendItems11.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnUnlock.ColorFillBlend = cBlendItems11;
            this.btnUnlock.Corners.All = 5;
            this.btnUnlock.Corners.LowerLeft = 5;
            this.btnUnlock.Corners.LowerRight = 5;
            this.btnUnlock.Corners.UpperLeft = 5;
            this.btnUnlock.Corners.UpperRight = 5;
            this.btnUnlock.FocalPoints.CenterPtX = 1F;
            this.btnUnlock.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btnUnlock.FocusPtTracker = designerRectTracker6;
            this.btnUnlock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnlock.ImageIndex = 0;
            this.btnUnlock.ImageSize = new System.Drawing.Size(40, 40);
            this.btnUnlock.Location = new System.Drawing.Point(163, 7);
            this.btnUnlock.Margin = new System.Windows.Forms.Padding(0);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnlock.Size = new System.Drawing.Size(89, 49);
            this.btnUnlock.TabIndex = 120;
            this.btnUnlock.Text = "UnLock";
            this.btnUnlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUnlock.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnUnlock.TextShadow = System.Drawing.Color.Black;
            this.btnUnlock.TextShadowShow = false;
            this.btnUnlock.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnUnlock.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnUnlock_ClickButtonArea);
            // 
            // TableManagement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "TableManagement";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TableManagement";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TableManagement_FormClosing);
            this.Load += new System.EventHandler(this.TableManagement_Load);
            this.panel1.ResumeLayout(false);
            this.pnlTables.ResumeLayout(false);
            this.pnlTableOperations.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        internal EasyPosButtonLib.EasyPosButton btnAllAvailable;
        internal EasyPosButtonLib.EasyPosButton btnReserved;
        internal EasyPosButtonLib.EasyPosButton btnAvailable;
        private System.Windows.Forms.Panel pnlTableOperations;
        internal EasyPosButtonLib.EasyPosButton btnSetAvailable;
        internal EasyPosButtonLib.EasyPosButton btnDrillDown;
        internal EasyPosButtonLib.EasyPosButton btnClose;
        internal EasyPosButtonLib.EasyPosButton btnMerge;
        private System.Windows.Forms.Panel pnlTables;
        internal EasyPosButtonLib.EasyPosButton btnMenuSetup;
        private System.Windows.Forms.Panel pnlTableSeats;
        private System.Windows.Forms.Panel pnlTableAreas;
        internal EasyPosButtonLib.EasyPosButton btnNoTable;
        internal EasyPosButtonLib.EasyPosButton btnViewOrder;
        internal EasyPosButtonLib.EasyPosButton btnMoveTable;
        private System.Windows.Forms.Timer tmrUpdateTableStatus;
        internal EasyPosButtonLib.EasyPosButton btnUnlock;
    }
}
