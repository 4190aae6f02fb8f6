namespace MelroLor.SharedObjects
{
    partial class TimeSelection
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
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker19 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems design1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker20 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems design2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker17 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems design3 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker18 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker5 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems design4 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker6 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker7 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems design5 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker8 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker9 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems design6 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker10 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker11 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems design7 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker12 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker15 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems design8 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker16 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker13 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeSelection));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems design9 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker14 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn60mins = new EasyPosButtonLib.EasyPosButton();
            this.btn45mins = new EasyPosButtonLib.EasyPosButton();
            this.btn30mins = new EasyPosButtonLib.EasyPosButton();
            this.btn25mins = new EasyPosButtonLib.EasyPosButton();
            this.btn15mins = new EasyPosButtonLib.EasyPosButton();
            this.btn10mins = new EasyPosButtonLib.EasyPosButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlCustomTime = new System.Windows.Forms.Panel();
            this.btnAtMinuteKeyboard = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudAtHour = new System.Windows.Forms.NumericUpDown();
            this.nudAtMinutes = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAtHourKeyBoard = new System.Windows.Forms.Button();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.btnMore = new EasyPosButtonLib.EasyPosButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlCustomTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.MediumTurquoise;
            this.panel1.Controls.Add(this.btnMore);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pnlCustomTime);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(455, 422);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btn60mins);
            this.panel2.Controls.Add(this.btn45mins);
            this.panel2.Controls.Add(this.btn30mins);
            this.panel2.Controls.Add(this.btn25mins);
            this.panel2.Controls.Add(this.btn15mins);
            this.panel2.Controls.Add(this.btn10mins);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(16, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(433, 170);
            this.panel2.TabIndex = 94;
            // 
            // btn60mins
            // 
            this.btn60mins.BackColor = System.Drawing.Color.Transparent;
            this.btn60mins.BorderColor = System.Drawing.Color.Black;
            designerRectTracker19.IsActive = false;
            designerRectTracker19.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker19.TrackerRectangle")));
            this.btn60mins.CenterPtTracker = designerRectTracker19;
            design1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            design1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn60mins.ColorFillBlend = design1;
            this.btn60mins.Corners.All = 5;
            this.btn60mins.Corners.LowerLeft = 5;
            this.btn60mins.Corners.LowerRight = 5;
            this.btn60mins.Corners.UpperLeft = 5;
            this.btn60mins.Corners.UpperRight = 5;
            this.btn60mins.FocalPoints.CenterPtX = 1F;
            this.btn60mins.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker20.IsActive = false;
            designerRectTracker20.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker20.TrackerRectangle")));
            this.btn60mins.FocusPtTracker = designerRectTracker20;
            this.btn60mins.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn60mins.ImageIndex = 0;
            this.btn60mins.Location = new System.Drawing.Point(266, 104);
            this.btn60mins.Margin = new System.Windows.Forms.Padding(0);
            this.btn60mins.Name = "btn60mins";
            this.btn60mins.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn60mins.Size = new System.Drawing.Size(100, 45);
            this.btn60mins.TabIndex = 113;
            this.btn60mins.Text = "60 mins";
            this.btn60mins.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn60mins.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn60mins.TextShadow = System.Drawing.Color.Black;
            this.btn60mins.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn60mins.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn60mins_ClickButtonArea);
            // 
            // btn45mins
            // 
            this.btn45mins.BackColor = System.Drawing.Color.Transparent;
            this.btn45mins.BorderColor = System.Drawing.Color.Black;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btn45mins.CenterPtTracker = designerRectTracker3;
            design2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            design2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn45mins.ColorFillBlend = design2;
            this.btn45mins.Corners.All = 5;
            this.btn45mins.Corners.LowerLeft = 5;
            this.btn45mins.Corners.LowerRight = 5;
            this.btn45mins.Corners.UpperLeft = 5;
            this.btn45mins.Corners.UpperRight = 5;
            this.btn45mins.FocalPoints.CenterPtX = 1F;
            this.btn45mins.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btn45mins.FocusPtTracker = designerRectTracker4;
            this.btn45mins.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn45mins.ImageIndex = 0;
            this.btn45mins.Location = new System.Drawing.Point(139, 104);
            this.btn45mins.Margin = new System.Windows.Forms.Padding(0);
            this.btn45mins.Name = "btn45mins";
            this.btn45mins.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn45mins.Size = new System.Drawing.Size(100, 45);
            this.btn45mins.TabIndex = 112;
            this.btn45mins.Text = "45 mins";
            this.btn45mins.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn45mins.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn45mins.TextShadow = System.Drawing.Color.Black;
            this.btn45mins.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn45mins.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn45mins_ClickButtonArea);
            // 
            // btn30mins
            // 
            this.btn30mins.BackColor = System.Drawing.Color.Transparent;
            this.btn30mins.BorderColor = System.Drawing.Color.Black;
            designerRectTracker17.IsActive = false;
            designerRectTracker17.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker17.TrackerRectangle")));
            this.btn30mins.CenterPtTracker = designerRectTracker17;
            design3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            design3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn30mins.ColorFillBlend = design3;
            this.btn30mins.Corners.All = 5;
            this.btn30mins.Corners.LowerLeft = 5;
            this.btn30mins.Corners.LowerRight = 5;
            this.btn30mins.Corners.UpperLeft = 5;
            this.btn30mins.Corners.UpperRight = 5;
            this.btn30mins.FocalPoints.CenterPtX = 1F;
            this.btn30mins.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker18.IsActive = false;
            designerRectTracker18.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker18.TrackerRectangle")));
            this.btn30mins.FocusPtTracker = designerRectTracker18;
            this.btn30mins.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn30mins.ImageIndex = 0;
            this.btn30mins.Location = new System.Drawing.Point(9, 104);
            this.btn30mins.Margin = new System.Windows.Forms.Padding(0);
            this.btn30mins.Name = "btn30mins";
            this.btn30mins.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn30mins.Size = new System.Drawing.Size(100, 45);
            this.btn30mins.TabIndex = 111;
            this.btn30mins.Text = "30 mins";
            this.btn30mins.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn30mins.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn30mins.TextShadow = System.Drawing.Color.Black;
            this.btn30mins.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn30mins.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn30mins_ClickButtonArea);
            // 
            // btn25mins
            // 
            this.btn25mins.BackColor = System.Drawing.Color.Transparent;
            this.btn25mins.BorderColor = System.Drawing.Color.Black;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btn25mins.CenterPtTracker = designerRectTracker5;
            design4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            design4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn25mins.ColorFillBlend = design4;
            this.btn25mins.Corners.All = 5;
            this.btn25mins.Corners.LowerLeft = 5;
            this.btn25mins.Corners.LowerRight = 5;
            this.btn25mins.Corners.UpperLeft = 5;
            this.btn25mins.Corners.UpperRight = 5;
            this.btn25mins.FocalPoints.CenterPtX = 1F;
            this.btn25mins.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btn25mins.FocusPtTracker = designerRectTracker6;
            this.btn25mins.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn25mins.ImageIndex = 0;
            this.btn25mins.Location = new System.Drawing.Point(266, 48);
            this.btn25mins.Margin = new System.Windows.Forms.Padding(0);
            this.btn25mins.Name = "btn25mins";
            this.btn25mins.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn25mins.Size = new System.Drawing.Size(100, 45);
            this.btn25mins.TabIndex = 110;
            this.btn25mins.Text = "25 mins";
            this.btn25mins.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn25mins.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn25mins.TextShadow = System.Drawing.Color.Black;
            this.btn25mins.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn25mins.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn25mins_ClickButtonArea);
            // 
            // btn15mins
            // 
            this.btn15mins.BackColor = System.Drawing.Color.Transparent;
            this.btn15mins.BorderColor = System.Drawing.Color.Black;
            designerRectTracker7.IsActive = false;
            designerRectTracker7.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker7.TrackerRectangle")));
            this.btn15mins.CenterPtTracker = designerRectTracker7;
            design5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            design5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn15mins.ColorFillBlend = design5;
            this.btn15mins.Corners.All = 5;
            this.btn15mins.Corners.LowerLeft = 5;
            this.btn15mins.Corners.LowerRight = 5;
            this.btn15mins.Corners.UpperLeft = 5;
            this.btn15mins.Corners.UpperRight = 5;
            this.btn15mins.FocalPoints.CenterPtX = 1F;
            this.btn15mins.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker8.IsActive = false;
            designerRectTracker8.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker8.TrackerRectangle")));
            this.btn15mins.FocusPtTracker = designerRectTracker8;
            this.btn15mins.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn15mins.ImageIndex = 0;
            this.btn15mins.Location = new System.Drawing.Point(139, 48);
            this.btn15mins.Margin = new System.Windows.Forms.Padding(0);
            this.btn15mins.Name = "btn15mins";
            this.btn15mins.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn15mins.Size = new System.Drawing.Size(100, 45);
            this.btn15mins.TabIndex = 109;
            this.btn15mins.Text = "15 mins";
            this.btn15mins.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn15mins.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn15mins.TextShadow = System.Drawing.Color.Black;
            this.btn15mins.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn15mins.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn15mins_ClickButtonArea);
            // 
            // btn10mins
            // 
            this.btn10mins.BackColor = System.Drawing.Color.Transparent;
            this.btn10mins.BorderColor = System.Drawing.Color.Black;
            designerRectTracker9.IsActive = false;
            designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
            this.btn10mins.CenterPtTracker = designerRectTracker9;
            design6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            design6.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn10mins.ColorFillBlend = design6;
            this.btn10mins.Corners.All = 5;
            this.btn10mins.Corners.LowerLeft = 5;
            this.btn10mins.Corners.LowerRight = 5;
            this.btn10mins.Corners.UpperLeft = 5;
            this.btn10mins.Corners.UpperRight = 5;
            this.btn10mins.FocalPoints.CenterPtX = 1F;
            this.btn10mins.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker10.IsActive = false;
            designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
            this.btn10mins.FocusPtTracker = designerRectTracker10;
            this.btn10mins.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn10mins.ImageIndex = 0;
            this.btn10mins.Location = new System.Drawing.Point(9, 48);
            this.btn10mins.Margin = new System.Windows.Forms.Padding(0);
            this.btn10mins.Name = "btn10mins";
            this.btn10mins.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn10mins.Size = new System.Drawing.Size(100, 45);
            this.btn10mins.TabIndex = 108;
            this.btn10mins.Text = "10 mins";
            this.btn10mins.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn10mins.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn10mins.TextShadow = System.Drawing.Color.Black;
            this.btn10mins.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn10mins.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn10mins_ClickButtonArea);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(9, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(210, 29);
            this.label8.TabIndex = 9;
            this.label8.Text = "Order will be ready in";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 20);
            this.label7.TabIndex = 8;
            this.label7.Text = "Date:";
            this.label7.Visible = false;
            // 
            // pnlCustomTime
            // 
            this.pnlCustomTime.BackColor = System.Drawing.Color.Tan;
            this.pnlCustomTime.Controls.Add(this.btnAtMinuteKeyboard);
            this.pnlCustomTime.Controls.Add(this.btnOK);
            this.pnlCustomTime.Controls.Add(this.label1);
            this.pnlCustomTime.Controls.Add(this.label2);
            this.pnlCustomTime.Controls.Add(this.nudAtHour);
            this.pnlCustomTime.Controls.Add(this.nudAtMinutes);
            this.pnlCustomTime.Controls.Add(this.label3);
            this.pnlCustomTime.Controls.Add(this.btnAtHourKeyBoard);
            this.pnlCustomTime.ForeColor = System.Drawing.Color.Black;
            this.pnlCustomTime.Location = new System.Drawing.Point(16, 253);
            this.pnlCustomTime.Name = "pnlCustomTime";
            this.pnlCustomTime.Size = new System.Drawing.Size(433, 152);
            this.pnlCustomTime.TabIndex = 74;
            this.pnlCustomTime.Visible = false;
            // 
            // btnAtMinuteKeyboard
            // 
            this.btnAtMinuteKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAtMinuteKeyboard.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtMinuteKeyboard.ForeColor = System.Drawing.Color.Black;
            this.btnAtMinuteKeyboard.Location = new System.Drawing.Point(302, 46);
            this.btnAtMinuteKeyboard.Name = "btnAtMinuteKeyboard";
            this.btnAtMinuteKeyboard.Size = new System.Drawing.Size(39, 37);
            this.btnAtMinuteKeyboard.TabIndex = 70;
            this.btnAtMinuteKeyboard.Text = "K";
            this.btnAtMinuteKeyboard.UseVisualStyleBackColor = true;
            this.btnAtMinuteKeyboard.Click += new System.EventHandler(this.btnAtMinuteKeyboard_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(61, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 19);
            this.label1.TabIndex = 65;
            this.label1.Text = "Hour";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(220, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 19);
            this.label2.TabIndex = 66;
            this.label2.Text = "Minute";
            // 
            // nudAtHour
            // 
            this.nudAtHour.Font = new System.Drawing.Font("Tahoma", 14F);
            this.nudAtHour.Location = new System.Drawing.Point(65, 50);
            this.nudAtHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudAtHour.Name = "nudAtHour";
            this.nudAtHour.Size = new System.Drawing.Size(72, 30);
            this.nudAtHour.TabIndex = 67;
            // 
            // nudAtMinutes
            // 
            this.nudAtMinutes.Font = new System.Drawing.Font("Tahoma", 14F);
            this.nudAtMinutes.Location = new System.Drawing.Point(224, 50);
            this.nudAtMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudAtMinutes.Name = "nudAtMinutes";
            this.nudAtMinutes.Size = new System.Drawing.Size(72, 30);
            this.nudAtMinutes.TabIndex = 68;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(193, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 19);
            this.label3.TabIndex = 71;
            this.label3.Text = ":";
            // 
            // btnAtHourKeyBoard
            // 
            this.btnAtHourKeyBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAtHourKeyBoard.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtHourKeyBoard.ForeColor = System.Drawing.Color.Black;
            this.btnAtHourKeyBoard.Location = new System.Drawing.Point(143, 46);
            this.btnAtHourKeyBoard.Name = "btnAtHourKeyBoard";
            this.btnAtHourKeyBoard.Size = new System.Drawing.Size(39, 37);
            this.btnAtHourKeyBoard.TabIndex = 69;
            this.btnAtHourKeyBoard.Text = "K";
            this.btnAtHourKeyBoard.UseVisualStyleBackColor = true;
            this.btnAtHourKeyBoard.Click += new System.EventHandler(this.btnAtHourKeyBoard_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BorderColor = System.Drawing.Color.Black;
            designerRectTracker11.IsActive = false;
            designerRectTracker11.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker11.TrackerRectangle")));
            this.btnOK.CenterPtTracker = designerRectTracker11;
            design7.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Teal,
        System.Drawing.Color.LightSkyBlue};
            design7.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnOK.ColorFillBlend = design7;
            this.btnOK.Corners.All = 5;
            this.btnOK.Corners.LowerLeft = 5;
            this.btnOK.Corners.LowerRight = 5;
            this.btnOK.Corners.UpperLeft = 5;
            this.btnOK.Corners.UpperRight = 5;
            this.btnOK.FocalPoints.CenterPtX = 1F;
            this.btnOK.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker12.IsActive = false;
            designerRectTracker12.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker12.TrackerRectangle")));
            this.btnOK.FocusPtTracker = designerRectTracker12;
            this.btnOK.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ImageIndex = 0;
            this.btnOK.Location = new System.Drawing.Point(314, 99);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.Size = new System.Drawing.Size(99, 42);
            this.btnOK.TabIndex = 179;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnOK.TextShadow = System.Drawing.Color.Black;
            this.btnOK.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnOK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOK_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.Red;
            designerRectTracker15.IsActive = false;
            designerRectTracker15.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker15.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker15;
            design8.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            design8.iPoint = new float[] {
        0F,
        1F};
            this.btnClose.ColorFillBlend = design8;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker16.IsActive = false;
            designerRectTracker16.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker16.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker16;
            this.btnClose.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageSize = new System.Drawing.Size(48, 48);
            this.btnClose.Location = new System.Drawing.Point(387, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(68, 60);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // btnMore
            // 
            this.btnMore.BackColor = System.Drawing.Color.Transparent;
            this.btnMore.BorderColor = System.Drawing.Color.Black;
            designerRectTracker13.IsActive = false;
            designerRectTracker13.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker13.TrackerRectangle")));
            this.btnMore.CenterPtTracker = designerRectTracker13;
            design9.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            design9.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnMore.ColorFillBlend = design9;
            this.btnMore.Corners.All = 5;
            this.btnMore.Corners.LowerLeft = 5;
            this.btnMore.Corners.LowerRight = 5;
            this.btnMore.Corners.UpperLeft = 5;
            this.btnMore.Corners.UpperRight = 5;
            this.btnMore.FocalPoints.CenterPtX = 1F;
            this.btnMore.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker14.IsActive = false;
            designerRectTracker14.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker14.TrackerRectangle")));
            this.btnMore.FocusPtTracker = designerRectTracker14;
            this.btnMore.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMore.ForeColor = System.Drawing.Color.Yellow;
            this.btnMore.ImageIndex = 0;
            this.btnMore.Location = new System.Drawing.Point(16, 192);
            this.btnMore.Margin = new System.Windows.Forms.Padding(0);
            this.btnMore.Name = "btnMore";
            this.btnMore.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMore.Size = new System.Drawing.Size(434, 45);
            this.btnMore.TabIndex = 114;
            this.btnMore.Text = "More";
            this.btnMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMore.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnMore.TextShadow = System.Drawing.Color.Black;
            this.btnMore.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnMore.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnMore_ClickButtonArea);
            // 
            // TimeSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Teal;
            this.ClientSize = new System.Drawing.Size(467, 435);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TimeSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TimeSelection";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlCustomTime.ResumeLayout(false);
            this.pnlCustomTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtMinutes)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        internal EasyPosButtonLib.EasyPosButton btnClose;
        private System.Windows.Forms.Panel panel2;
        internal EasyPosButtonLib.EasyPosButton btn60mins;
        internal EasyPosButtonLib.EasyPosButton btn45mins;
        internal EasyPosButtonLib.EasyPosButton btn30mins;
        internal EasyPosButtonLib.EasyPosButton btn25mins;
        internal EasyPosButtonLib.EasyPosButton btn15mins;
        internal EasyPosButtonLib.EasyPosButton btn10mins;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlCustomTime;
        private System.Windows.Forms.Button btnAtMinuteKeyboard;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudAtHour;
        private System.Windows.Forms.NumericUpDown nudAtMinutes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAtHourKeyBoard;
        internal EasyPosButtonLib.EasyPosButton btnOK;
        internal EasyPosButtonLib.EasyPosButton btnMore;
    }
}
