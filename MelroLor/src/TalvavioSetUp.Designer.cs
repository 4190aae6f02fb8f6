using System.Drawing;
using System.Windows.Forms;
using MelroLor.SharedObjects.Controls.ExButton;

namespace MelroLor.Forms
{
    partial class TalvavioSetUp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataSet dsOrders;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalvavioSetUp));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker5 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems3 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker6 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker7 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems4 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker8 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker9 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems5 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker10 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker11 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems6 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker12 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker13 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems7 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker14 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker15 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems8 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker16 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker17 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems9 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker18 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker19 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems10 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker20 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker21 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems11 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker22 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker23 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems12 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker24 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker25 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems13 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker26 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker27 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems14 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker28 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker29 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems15 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker30 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker31 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems16 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker32 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker33 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems17 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker34 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker35 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems18 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker36 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems19 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems20 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems21 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems22 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            this.pnlSetup = new System.Windows.Forms.Panel();
            this.btnTableSetup = new EasyPosButtonLib.EasyPosButton();
            this.btnTidyupDatabase = new EasyPosButtonLib.EasyPosButton();
            this.btnQRCode = new EasyPosButtonLib.EasyPosButton();
            this.btnSetupCloudApp = new EasyPosButtonLib.EasyPosButton();
            this.btnUpdateOrderPad = new EasyPosButtonLib.EasyPosButton();
            this.btnManageSuppliers = new EasyPosButtonLib.EasyPosButton();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.btnHomeScreen = new EasyPosButtonLib.EasyPosButton();
            this.btnOrderLists = new EasyPosButtonLib.EasyPosButton();
            this.btnManagement = new EasyPosButtonLib.EasyPosButton();
            this.lblEasyPosVersionTop = new System.Windows.Forms.Label();
            this.lblScreen1UserName = new System.Windows.Forms.Label();
            this.lblProductTitle = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnBusinessSetup = new EasyPosButtonLib.EasyPosButton();
            this.btnWebsiteSetup = new EasyPosButtonLib.EasyPosButton();
            this.btnChefScreen = new EasyPosButtonLib.EasyPosButton();
            this.btnFloorPlanner = new EasyPosButtonLib.EasyPosButton();
            this.btnSystemSetup = new EasyPosButtonLib.EasyPosButton();
            this.btnMenuSetup = new EasyPosButtonLib.EasyPosButton();
            this.btnWorkstationSetup = new EasyPosButtonLib.EasyPosButton();
            this.btnDatabaseBackup = new EasyPosButtonLib.EasyPosButton();
            this.btnDiscountSetup = new EasyPosButtonLib.EasyPosButton();
            this.btnCancelReasons = new EasyPosButtonLib.EasyPosButton();
            this.btnDatabasesetup = new EasyPosButtonLib.EasyPosButton();
            this.btnPaymentMethod = new EasyPosButtonLib.EasyPosButton();
            this.btnDatabaseRestore = new EasyPosButtonLib.EasyPosButton();
            this.DlgFileSave = new System.Windows.Forms.SaveFileDialog();
            this.pnlSetup.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSetup
            // 
            this.pnlSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlSetup.Controls.Add(this.btnUpdateOrderPad);
            this.pnlSetup.Controls.Add(this.btnManageSuppliers);
            this.pnlSetup.Controls.Add(this.pnlHeader);
            this.pnlSetup.Controls.Add(this.btnBusinessSetup);
            this.pnlSetup.Controls.Add(this.btnWebsiteSetup);
            this.pnlSetup.Controls.Add(this.btnChefScreen);
            this.pnlSetup.Controls.Add(this.btnFloorPlanner);
            this.pnlSetup.Controls.Add(this.btnSystemSetup);
            this.pnlSetup.Controls.Add(this.btnMenuSetup);
            this.pnlSetup.Controls.Add(this.btnWorkstationSetup);
            this.pnlSetup.Controls.Add(this.btnDatabaseBackup);
            this.pnlSetup.Controls.Add(this.btnDiscountSetup);
            this.pnlSetup.Controls.Add(this.btnCancelReasons);
            this.pnlSetup.Controls.Add(this.btnDatabasesetup);
            this.pnlSetup.Controls.Add(this.btnPaymentMethod);
            this.pnlSetup.Controls.Add(this.btnDatabaseRestore);
            this.pnlSetup.Controls.Add(this.btnTableSetup);
            this.pnlSetup.Controls.Add(this.btnTidyupDatabase);
            this.pnlSetup.Controls.Add(this.btnQRCode);
            this.pnlSetup.Controls.Add(this.btnSetupCloudApp);
            this.pnlSetup.Location = new System.Drawing.Point(3, 3);
            this.pnlSetup.Name = "pnlSetup";
            this.pnlSetup.Size = new System.Drawing.Size(1005, 731);
            this.pnlSetup.TabIndex = 34;
            // 
            // btnUpdateOrderPad
            // 
            this.btnUpdateOrderPad.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateOrderPad.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnUpdateOrderPad.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnUpdateOrderPad.ColorFillBlend = cBlendItems1;
            this.btnUpdateOrderPad.Corners.All = 0;
            this.btnUpdateOrderPad.Corners.LowerLeft = 0;
            this.btnUpdateOrderPad.Corners.LowerRight = 0;
            this.btnUpdateOrderPad.Corners.UpperLeft = 0;
            this.btnUpdateOrderPad.Corners.UpperRight = 0;
            this.btnUpdateOrderPad.FocalPoints.CenterPtX = 0F;
            this.btnUpdateOrderPad.FocalPoints.CenterPtY = 0F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnUpdateOrderPad.FocusPtTracker = designerRectTracker2;
            this.btnUpdateOrderPad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateOrderPad.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateOrderPad.Image")));
            this.btnUpdateOrderPad.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpdateOrderPad.ImageIndex = 0;
            this.btnUpdateOrderPad.ImageSize = new System.Drawing.Size(85, 85);
            this.btnUpdateOrderPad.Location = new System.Drawing.Point(771, 376);
            this.btnUpdateOrderPad.Margin = new System.Windows.Forms.Padding(0);
            this.btnUpdateOrderPad.Name = "btnUpdateOrderPad";
            this.btnUpdateOrderPad.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUpdateOrderPad.Size = new System.Drawing.Size(150, 125);
            this.btnUpdateOrderPad.TabIndex = 43;
            this.btnUpdateOrderPad.Text = "Update Order Pad";
            this.btnUpdateOrderPad.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUpdateOrderPad.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnUpdateOrderPad.TextShadow = System.Drawing.Color.Black;
            this.btnUpdateOrderPad.TextShadowShow = false;
            this.btnUpdateOrderPad.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnUpdateOrderPad.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnUpdateOrderPad_ClickButtonArea);
            // 
            // btnManageSuppliers
            // 
            this.btnManageSuppliers.BackColor = System.Drawing.Color.Transparent;
            this.btnManageSuppliers.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnManageSuppliers.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnManageSuppliers.ColorFillBlend = cBlendItems2;
            this.btnManageSuppliers.Corners.All = 0;
            this.btnManageSuppliers.Corners.LowerLeft = 0;
            this.btnManageSuppliers.Corners.LowerRight = 0;
            this.btnManageSuppliers.Corners.UpperLeft = 0;
            this.btnManageSuppliers.Corners.UpperRight = 0;
            this.btnManageSuppliers.FocalPoints.CenterPtX = 0F;
            this.btnManageSuppliers.FocalPoints.CenterPtY = 0F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnManageSuppliers.FocusPtTracker = designerRectTracker4;
            this.btnManageSuppliers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManageSuppliers.Image = ((System.Drawing.Image)(resources.GetObject("btnManageSuppliers.Image")));
            this.btnManageSuppliers.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnManageSuppliers.ImageIndex = 0;
            this.btnManageSuppliers.ImageSize = new System.Drawing.Size(72, 72);
            this.btnManageSuppliers.Location = new System.Drawing.Point(602, 378);
            this.btnManageSuppliers.Margin = new System.Windows.Forms.Padding(0);
            this.btnManageSuppliers.Name = "btnManageSuppliers";
            this.btnManageSuppliers.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnManageSuppliers.Size = new System.Drawing.Size(150, 125);
            this.btnManageSuppliers.TabIndex = 42;
            this.btnManageSuppliers.Text = "Manage Suppliers";
            this.btnManageSuppliers.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnManageSuppliers.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnManageSuppliers.TextShadow = System.Drawing.Color.Black;
            this.btnManageSuppliers.TextShadowShow = false;
            this.btnManageSuppliers.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnManageSuppliers.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnManageSuppliers_ClickButtonArea);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnlHeader.Controls.Add(this.btnHomeScreen);
            this.pnlHeader.Controls.Add(this.btnOrderLists);
            this.pnlHeader.Controls.Add(this.btnManagement);
            this.pnlHeader.Controls.Add(this.lblEasyPosVersionTop);
            this.pnlHeader.Controls.Add(this.lblScreen1UserName);
            this.pnlHeader.Controls.Add(this.lblProductTitle);
            this.pnlHeader.Controls.Add(this.pictureBox5);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1033, 48);
            this.pnlHeader.TabIndex = 41;
            // 
            // btnHomeScreen
            // 
            this.btnHomeScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHomeScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnHomeScreen.BorderColor = System.Drawing.Color.Transparent;
            this.btnHomeScreen.BorderShow = false;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btnHomeScreen.CenterPtTracker = designerRectTracker5;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnHomeScreen.ColorFillBlend = cBlendItems3;
            this.btnHomeScreen.Corners.All = 0;
            this.btnHomeScreen.Corners.LowerLeft = 0;
            this.btnHomeScreen.Corners.LowerRight = 0;
            this.btnHomeScreen.Corners.UpperLeft = 0;
            this.btnHomeScreen.Corners.UpperRight = 0;
            this.btnHomeScreen.FocalPoints.CenterPtX = 1F;
            this.btnHomeScreen.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btnHomeScreen.FocusPtTracker = designerRectTracker6;
            this.btnHomeScreen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHomeScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnHomeScreen.Image")));
            this.btnHomeScreen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHomeScreen.ImageIndex = 0;
            this.btnHomeScreen.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHomeScreen.Location = new System.Drawing.Point(431, 6);
            this.btnHomeScreen.Margin = new System.Windows.Forms.Padding(0);
            this.btnHomeScreen.Name = "btnHomeScreen";
            this.btnHomeScreen.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHomeScreen.Size = new System.Drawing.Size(174, 43);
            this.btnHomeScreen.TabIndex = 193;
            this.btnHomeScreen.Text = "Home Screen";
            this.btnHomeScreen.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnHomeScreen.TextShadow = System.Drawing.Color.Black;
            this.btnHomeScreen.TextShadowShow = false;
            this.btnHomeScreen.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnHomeScreen.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnHomeScreen_ClickButtonArea);
            // 
            // btnOrderLists
            // 
            this.btnOrderLists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrderLists.BackColor = System.Drawing.Color.Transparent;
            this.btnOrderLists.BorderColor = System.Drawing.Color.Transparent;
            this.btnOrderLists.BorderShow = false;
            designerRectTracker7.IsActive = false;
            designerRectTracker7.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker7.TrackerRectangle")));
            this.btnOrderLists.CenterPtTracker = designerRectTracker7;
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnOrderLists.ColorFillBlend = cBlendItems4;
            this.btnOrderLists.Corners.All = 0;
            this.btnOrderLists.Corners.LowerLeft = 0;
            this.btnOrderLists.Corners.LowerRight = 0;
            this.btnOrderLists.Corners.UpperLeft = 0;
            this.btnOrderLists.Corners.UpperRight = 0;
            this.btnOrderLists.FocalPoints.CenterPtX = 1F;
            this.btnOrderLists.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker8.IsActive = false;
            designerRectTracker8.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker8.TrackerRectangle")));
            this.btnOrderLists.FocusPtTracker = designerRectTracker8;
            this.btnOrderLists.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderLists.Image = ((System.Drawing.Image)(resources.GetObject("btnOrderLists.Image")));
            this.btnOrderLists.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOrderLists.ImageIndex = 0;
            this.btnOrderLists.ImageSize = new System.Drawing.Size(24, 24);
            this.btnOrderLists.Location = new System.Drawing.Point(614, 6);
            this.btnOrderLists.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderLists.Name = "btnOrderLists";
            this.btnOrderLists.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOrderLists.Size = new System.Drawing.Size(174, 43);
            this.btnOrderLists.TabIndex = 192;
            this.btnOrderLists.Text = "ORDERS";
            this.btnOrderLists.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnOrderLists.TextShadow = System.Drawing.Color.Black;
            this.btnOrderLists.TextShadowShow = false;
            this.btnOrderLists.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnOrderLists.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOrderLists_ClickButtonArea);
            // 
            // btnManagement
            // 
            this.btnManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManagement.BackColor = System.Drawing.Color.Transparent;
            this.btnManagement.BorderColor = System.Drawing.Color.Transparent;
            this.btnManagement.BorderShow = false;
            designerRectTracker9.IsActive = false;
            designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
            this.btnManagement.CenterPtTracker = designerRectTracker9;
            cBlendItems5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnManagement.ColorFillBlend = cBlendItems5;
            this.btnManagement.Corners.All = 0;
            this.btnManagement.Corners.LowerLeft = 0;
            this.btnManagement.Corners.LowerRight = 0;
            this.btnManagement.Corners.UpperLeft = 0;
            this.btnManagement.Corners.UpperRight = 0;
            this.btnManagement.FocalPoints.CenterPtX = 1F;
            this.btnManagement.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker10.IsActive = false;
            designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
            this.btnManagement.FocusPtTracker = designerRectTracker10;
            this.btnManagement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManagement.Image = ((System.Drawing.Image)(resources.GetObject("btnManagement.Image")));
            this.btnManagement.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManagement.ImageIndex = 0;
            this.btnManagement.ImageSize = new System.Drawing.Size(24, 24);
            this.btnManagement.Location = new System.Drawing.Point(797, 6);
            this.btnManagement.Margin = new System.Windows.Forms.Padding(0);
            this.btnManagement.Name = "btnManagement";
            this.btnManagement.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnManagement.Size = new System.Drawing.Size(174, 43);
            this.btnManagement.TabIndex = 191;
            this.btnManagement.Text = "MANAGEMENT";
            this.btnManagement.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnManagement.TextShadow = System.Drawing.Color.Black;
            this.btnManagement.TextShadowShow = false;
            this.btnManagement.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnManagement.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnManagement_ClickButtonArea);
            // 
            // lblEasyPosVersionTop
            // 
            this.lblEasyPosVersionTop.AutoSize = true;
            this.lblEasyPosVersionTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEasyPosVersionTop.ForeColor = System.Drawing.Color.White;
            this.lblEasyPosVersionTop.Location = new System.Drawing.Point(154, 22);
            this.lblEasyPosVersionTop.Name = "lblEasyPosVersionTop";
            this.lblEasyPosVersionTop.Size = new System.Drawing.Size(51, 15);
            this.lblEasyPosVersionTop.TabIndex = 3;
            this.lblEasyPosVersionTop.Text = "2.0.1.5";
            // 
            // lblScreen1UserName
            // 
            this.lblScreen1UserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScreen1UserName.AutoSize = true;
            this.lblScreen1UserName.ForeColor = System.Drawing.Color.Yellow;
            this.lblScreen1UserName.Location = new System.Drawing.Point(280, 18);
            this.lblScreen1UserName.Name = "lblScreen1UserName";
            this.lblScreen1UserName.Size = new System.Drawing.Size(55, 13);
            this.lblScreen1UserName.TabIndex = 42;
            this.lblScreen1UserName.Text = "Welcome ";
            // 
            // lblProductTitle
            // 
            this.lblProductTitle.AutoSize = true;
            this.lblProductTitle.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductTitle.ForeColor = System.Drawing.Color.White;
            this.lblProductTitle.Location = new System.Drawing.Point(7, 9);
            this.lblProductTitle.Name = "lblProductTitle";
            this.lblProductTitle.Size = new System.Drawing.Size(133, 32);
            this.lblProductTitle.TabIndex = 2;
            this.lblProductTitle.Text = "MELROLOR";
            this.lblProductTitle.Click += new System.EventHandler(this.lblProductTitle_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(234, 5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 41;
            this.pictureBox5.TabStop = false;
            // 
            // btnBusinessSetup
            // 
            this.btnBusinessSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnBusinessSetup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker11.IsActive = false;
            designerRectTracker11.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker11.TrackerRectangle")));
            this.btnBusinessSetup.CenterPtTracker = designerRectTracker11;
            cBlendItems6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems6.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnBusinessSetup.ColorFillBlend = cBlendItems6;
            this.btnBusinessSetup.Corners.All = 0;
            this.btnBusinessSetup.Corners.LowerLeft = 0;
            this.btnBusinessSetup.Corners.LowerRight = 0;
            this.btnBusinessSetup.Corners.UpperLeft = 0;
            this.btnBusinessSetup.Corners.UpperRight = 0;
            this.btnBusinessSetup.FocalPoints.CenterPtX = 0F;
            this.btnBusinessSetup.FocalPoints.CenterPtY = 0F;
            designerRectTracker12.IsActive = false;
            designerRectTracker12.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker12.TrackerRectangle")));
            this.btnBusinessSetup.FocusPtTracker = designerRectTracker12;
            this.btnBusinessSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBusinessSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnBusinessSetup.Image")));
            this.btnBusinessSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBusinessSetup.ImageIndex = 0;
            this.btnBusinessSetup.ImageSize = new System.Drawing.Size(72, 72);
            this.btnBusinessSetup.Location = new System.Drawing.Point(95, 239);
            this.btnBusinessSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnBusinessSetup.Name = "btnBusinessSetup";
            this.btnBusinessSetup.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBusinessSetup.Size = new System.Drawing.Size(150, 125);
            this.btnBusinessSetup.TabIndex = 40;
            this.btnBusinessSetup.Text = "Business Setup";
            this.btnBusinessSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBusinessSetup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnBusinessSetup.TextShadow = System.Drawing.Color.Black;
            this.btnBusinessSetup.TextShadowShow = false;
            this.btnBusinessSetup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnBusinessSetup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnBusinessSetup_ClickButtonArea);
            // 
            // btnWebsiteSetup
            // 
            this.btnWebsiteSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnWebsiteSetup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker13.IsActive = false;
            designerRectTracker13.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker13.TrackerRectangle")));
            this.btnWebsiteSetup.CenterPtTracker = designerRectTracker13;
            cBlendItems7.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems7.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnWebsiteSetup.ColorFillBlend = cBlendItems7;
            this.btnWebsiteSetup.Corners.All = 0;
            this.btnWebsiteSetup.Corners.LowerLeft = 0;
            this.btnWebsiteSetup.Corners.LowerRight = 0;
            this.btnWebsiteSetup.Corners.UpperLeft = 0;
            this.btnWebsiteSetup.Corners.UpperRight = 0;
            this.btnWebsiteSetup.FocalPoints.CenterPtX = 0F;
            this.btnWebsiteSetup.FocalPoints.CenterPtY = 0F;
            designerRectTracker14.IsActive = false;
            designerRectTracker14.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker14.TrackerRectangle")));
            this.btnWebsiteSetup.FocusPtTracker = designerRectTracker14;
            this.btnWebsiteSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWebsiteSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnWebsiteSetup.Image")));
            this.btnWebsiteSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWebsiteSetup.ImageIndex = 0;
            this.btnWebsiteSetup.ImageSize = new System.Drawing.Size(85, 85);
            this.btnWebsiteSetup.Location = new System.Drawing.Point(602, 100);
            this.btnWebsiteSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnWebsiteSetup.Name = "btnWebsiteSetup";
            this.btnWebsiteSetup.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWebsiteSetup.Size = new System.Drawing.Size(150, 125);
            this.btnWebsiteSetup.TabIndex = 39;
            this.btnWebsiteSetup.Text = "Website    Setup";
            this.btnWebsiteSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWebsiteSetup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnWebsiteSetup.TextShadow = System.Drawing.Color.Black;
            this.btnWebsiteSetup.TextShadowShow = false;
            this.btnWebsiteSetup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnWebsiteSetup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnWebsiteSetup_ClickButtonArea);
            // 
            // btnChefScreen
            // 
            this.btnChefScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnChefScreen.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker15.IsActive = false;
            designerRectTracker15.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker15.TrackerRectangle")));
            this.btnChefScreen.CenterPtTracker = designerRectTracker15;
            cBlendItems8.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems8.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnChefScreen.ColorFillBlend = cBlendItems8;
            this.btnChefScreen.Corners.All = 0;
            this.btnChefScreen.Corners.LowerLeft = 0;
            this.btnChefScreen.Corners.LowerRight = 0;
            this.btnChefScreen.Corners.UpperLeft = 0;
            this.btnChefScreen.Corners.UpperRight = 0;
            this.btnChefScreen.FocalPoints.CenterPtX = 0F;
            this.btnChefScreen.FocalPoints.CenterPtY = 0F;
            designerRectTracker16.IsActive = false;
            designerRectTracker16.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker16.TrackerRectangle")));
            this.btnChefScreen.FocusPtTracker = designerRectTracker16;
            this.btnChefScreen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChefScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnChefScreen.Image")));
            this.btnChefScreen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnChefScreen.ImageIndex = 0;
            this.btnChefScreen.ImageSize = new System.Drawing.Size(85, 85);
            this.btnChefScreen.Location = new System.Drawing.Point(263, 376);
            this.btnChefScreen.Margin = new System.Windows.Forms.Padding(0);
            this.btnChefScreen.Name = "btnChefScreen";
            this.btnChefScreen.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChefScreen.Size = new System.Drawing.Size(150, 125);
            this.btnChefScreen.TabIndex = 38;
            this.btnChefScreen.Text = "Chef Screen";
            this.btnChefScreen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChefScreen.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnChefScreen.TextShadow = System.Drawing.Color.Black;
            this.btnChefScreen.TextShadowShow = false;
            this.btnChefScreen.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnChefScreen.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnChefScreen_ClickButtonArea);
            // 
            // btnFloorPlanner
            // 
            this.btnFloorPlanner.BackColor = System.Drawing.Color.Transparent;
            this.btnFloorPlanner.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker17.IsActive = false;
            designerRectTracker17.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker17.TrackerRectangle")));
            this.btnFloorPlanner.CenterPtTracker = designerRectTracker17;
            cBlendItems9.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems9.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnFloorPlanner.ColorFillBlend = cBlendItems9;
            this.btnFloorPlanner.Corners.All = 0;
            this.btnFloorPlanner.Corners.LowerLeft = 0;
            this.btnFloorPlanner.Corners.LowerRight = 0;
            this.btnFloorPlanner.Corners.UpperLeft = 0;
            this.btnFloorPlanner.Corners.UpperRight = 0;
            this.btnFloorPlanner.FocalPoints.CenterPtX = 0F;
            this.btnFloorPlanner.FocalPoints.CenterPtY = 0F;
            designerRectTracker18.IsActive = false;
            designerRectTracker18.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker18.TrackerRectangle")));
            this.btnFloorPlanner.FocusPtTracker = designerRectTracker18;
            this.btnFloorPlanner.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFloorPlanner.Image = ((System.Drawing.Image)(resources.GetObject("btnFloorPlanner.Image")));
            this.btnFloorPlanner.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFloorPlanner.ImageIndex = 0;
            this.btnFloorPlanner.ImageSize = new System.Drawing.Size(90, 90);
            this.btnFloorPlanner.Location = new System.Drawing.Point(431, 376);
            this.btnFloorPlanner.Margin = new System.Windows.Forms.Padding(0);
            this.btnFloorPlanner.Name = "btnFloorPlanner";
            this.btnFloorPlanner.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFloorPlanner.Size = new System.Drawing.Size(150, 125);
            this.btnFloorPlanner.TabIndex = 37;
            this.btnFloorPlanner.Text = "Floor Planner";
            this.btnFloorPlanner.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFloorPlanner.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnFloorPlanner.TextShadow = System.Drawing.Color.Black;
            this.btnFloorPlanner.TextShadowShow = false;
            this.btnFloorPlanner.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnFloorPlanner.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnFloorPlanner_ClickButtonArea);
            // 
            // btnSystemSetup
            // 
            this.btnSystemSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnSystemSetup.BorderColor = System.Drawing.Color.LightSlateGray;
            designerRectTracker19.IsActive = false;
            designerRectTracker19.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker19.TrackerRectangle")));
            this.btnSystemSetup.CenterPtTracker = designerRectTracker19;
            cBlendItems10.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems10.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnSystemSetup.ColorFillBlend = cBlendItems10;
            this.btnSystemSetup.Corners.All = 0;
            this.btnSystemSetup.Corners.LowerLeft = 0;
            this.btnSystemSetup.Corners.LowerRight = 0;
            this.btnSystemSetup.Corners.UpperLeft = 0;
            this.btnSystemSetup.Corners.UpperRight = 0;
            this.btnSystemSetup.FocalPoints.CenterPtX = 0F;
            this.btnSystemSetup.FocalPoints.CenterPtY = 0F;
            designerRectTracker20.IsActive = false;
            designerRectTracker20.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker20.TrackerRectangle")));
            this.btnSystemSetup.FocusPtTracker = designerRectTracker20;
            this.btnSystemSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSystemSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnSystemSetup.Image")));
            this.btnSystemSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSystemSetup.ImageIndex = 0;
            this.btnSystemSetup.ImageSize = new System.Drawing.Size(72, 72);
            this.btnSystemSetup.Location = new System.Drawing.Point(95, 100);
            this.btnSystemSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnSystemSetup.Name = "btnSystemSetup";
            this.btnSystemSetup.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSystemSetup.Size = new System.Drawing.Size(150, 125);
            this.btnSystemSetup.TabIndex = 24;
            this.btnSystemSetup.Text = "System Setup";
            this.btnSystemSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSystemSetup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnSystemSetup.TextShadow = System.Drawing.Color.Black;
            this.btnSystemSetup.TextShadowShow = false;
            this.btnSystemSetup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnSystemSetup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSystemSetup_ClickButtonArea);
            // 
            // btnMenuSetup
            // 
            this.btnMenuSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuSetup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker21.IsActive = false;
            designerRectTracker21.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker21.TrackerRectangle")));
            this.btnMenuSetup.CenterPtTracker = designerRectTracker21;
            cBlendItems11.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems11.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnMenuSetup.ColorFillBlend = cBlendItems11;
            this.btnMenuSetup.Corners.All = 0;
            this.btnMenuSetup.Corners.LowerLeft = 0;
            this.btnMenuSetup.Corners.LowerRight = 0;
            this.btnMenuSetup.Corners.UpperLeft = 0;
            this.btnMenuSetup.Corners.UpperRight = 0;
            this.btnMenuSetup.FocalPoints.CenterPtX = 0F;
            this.btnMenuSetup.FocalPoints.CenterPtY = 0F;
            designerRectTracker22.IsActive = false;
            designerRectTracker22.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker22.TrackerRectangle")));
            this.btnMenuSetup.FocusPtTracker = designerRectTracker22;
            this.btnMenuSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuSetup.Image")));
            this.btnMenuSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMenuSetup.ImageIndex = 0;
            this.btnMenuSetup.ImageSize = new System.Drawing.Size(90, 90);
            this.btnMenuSetup.Location = new System.Drawing.Point(95, 378);
            this.btnMenuSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuSetup.Name = "btnMenuSetup";
            this.btnMenuSetup.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMenuSetup.Size = new System.Drawing.Size(150, 125);
            this.btnMenuSetup.TabIndex = 32;
            this.btnMenuSetup.Text = "Menu Setup";
            this.btnMenuSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMenuSetup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnMenuSetup.TextShadow = System.Drawing.Color.Black;
            this.btnMenuSetup.TextShadowShow = false;
            this.btnMenuSetup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnMenuSetup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnMenuSetup_ClickButtonArea);
            // 
            // btnWorkstationSetup
            // 
            this.btnWorkstationSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkstationSetup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker23.IsActive = false;
            designerRectTracker23.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker23.TrackerRectangle")));
            this.btnWorkstationSetup.CenterPtTracker = designerRectTracker23;
            cBlendItems12.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems12.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnWorkstationSetup.ColorFillBlend = cBlendItems12;
            this.btnWorkstationSetup.Corners.All = 0;
            this.btnWorkstationSetup.Corners.LowerLeft = 0;
            this.btnWorkstationSetup.Corners.LowerRight = 0;
            this.btnWorkstationSetup.Corners.UpperLeft = 0;
            this.btnWorkstationSetup.Corners.UpperRight = 0;
            this.btnWorkstationSetup.FocalPoints.CenterPtX = 0F;
            this.btnWorkstationSetup.FocalPoints.CenterPtY = 0F;
            designerRectTracker24.IsActive = false;
            designerRectTracker24.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker24.TrackerRectangle")));
            this.btnWorkstationSetup.FocusPtTracker = designerRectTracker24;
            this.btnWorkstationSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWorkstationSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnWorkstationSetup.Image")));
            this.btnWorkstationSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWorkstationSetup.ImageIndex = 0;
            this.btnWorkstationSetup.ImageSize = new System.Drawing.Size(85, 85);
            this.btnWorkstationSetup.Location = new System.Drawing.Point(264, 98);
            this.btnWorkstationSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnWorkstationSetup.Name = "btnWorkstationSetup";
            this.btnWorkstationSetup.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWorkstationSetup.Size = new System.Drawing.Size(150, 125);
            this.btnWorkstationSetup.TabIndex = 25;
            this.btnWorkstationSetup.Text = "Cash Setting";
            this.btnWorkstationSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWorkstationSetup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnWorkstationSetup.TextShadow = System.Drawing.Color.Black;
            this.btnWorkstationSetup.TextShadowShow = false;
            this.btnWorkstationSetup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnWorkstationSetup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnWorkstationSetup_ClickButtonArea);
            // 
            // btnDatabaseBackup
            // 
            this.btnDatabaseBackup.BackColor = System.Drawing.Color.Transparent;
            this.btnDatabaseBackup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker25.IsActive = false;
            designerRectTracker25.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker25.TrackerRectangle")));
            this.btnDatabaseBackup.CenterPtTracker = designerRectTracker25;
            cBlendItems13.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems13.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDatabaseBackup.ColorFillBlend = cBlendItems13;
            this.btnDatabaseBackup.Corners.All = 0;
            this.btnDatabaseBackup.Corners.LowerLeft = 0;
            this.btnDatabaseBackup.Corners.LowerRight = 0;
            this.btnDatabaseBackup.Corners.UpperLeft = 0;
            this.btnDatabaseBackup.Corners.UpperRight = 0;
            this.btnDatabaseBackup.FocalPoints.CenterPtX = 0F;
            this.btnDatabaseBackup.FocalPoints.CenterPtY = 0F;
            designerRectTracker26.IsActive = false;
            designerRectTracker26.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker26.TrackerRectangle")));
            this.btnDatabaseBackup.FocusPtTracker = designerRectTracker26;
            this.btnDatabaseBackup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDatabaseBackup.Image = ((System.Drawing.Image)(resources.GetObject("btnDatabaseBackup.Image")));
            this.btnDatabaseBackup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDatabaseBackup.ImageIndex = 0;
            this.btnDatabaseBackup.ImageSize = new System.Drawing.Size(90, 90);
            this.btnDatabaseBackup.Location = new System.Drawing.Point(264, 237);
            this.btnDatabaseBackup.Margin = new System.Windows.Forms.Padding(0);
            this.btnDatabaseBackup.Name = "btnDatabaseBackup";
            this.btnDatabaseBackup.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDatabaseBackup.Size = new System.Drawing.Size(150, 125);
            this.btnDatabaseBackup.TabIndex = 27;
            this.btnDatabaseBackup.Text = "Database Backup";
            this.btnDatabaseBackup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDatabaseBackup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnDatabaseBackup.TextShadow = System.Drawing.Color.Black;
            this.btnDatabaseBackup.TextShadowShow = false;
            this.btnDatabaseBackup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDatabaseBackup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDatabaseBackup_ClickButtonArea);
            // 
            // btnDiscountSetup
            // 
            this.btnDiscountSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnDiscountSetup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker27.IsActive = false;
            designerRectTracker27.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker27.TrackerRectangle")));
            this.btnDiscountSetup.CenterPtTracker = designerRectTracker27;
            cBlendItems14.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems14.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDiscountSetup.ColorFillBlend = cBlendItems14;
            this.btnDiscountSetup.Corners.All = 0;
            this.btnDiscountSetup.Corners.LowerLeft = 0;
            this.btnDiscountSetup.Corners.LowerRight = 0;
            this.btnDiscountSetup.Corners.UpperLeft = 0;
            this.btnDiscountSetup.Corners.UpperRight = 0;
            this.btnDiscountSetup.FocalPoints.CenterPtX = 0F;
            this.btnDiscountSetup.FocalPoints.CenterPtY = 0F;
            designerRectTracker28.IsActive = false;
            designerRectTracker28.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker28.TrackerRectangle")));
            this.btnDiscountSetup.FocusPtTracker = designerRectTracker28;
            this.btnDiscountSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscountSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscountSetup.Image")));
            this.btnDiscountSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDiscountSetup.ImageIndex = 0;
            this.btnDiscountSetup.ImageSize = new System.Drawing.Size(110, 110);
            this.btnDiscountSetup.Location = new System.Drawing.Point(602, 239);
            this.btnDiscountSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnDiscountSetup.Name = "btnDiscountSetup";
            this.btnDiscountSetup.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDiscountSetup.Size = new System.Drawing.Size(150, 125);
            this.btnDiscountSetup.TabIndex = 33;
            this.btnDiscountSetup.Text = "Discount Setup";
            this.btnDiscountSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDiscountSetup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnDiscountSetup.TextShadow = System.Drawing.Color.Black;
            this.btnDiscountSetup.TextShadowShow = false;
            this.btnDiscountSetup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDiscountSetup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDiscountSetup_ClickButtonArea);
            // 
            // btnCancelReasons
            // 
            this.btnCancelReasons.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelReasons.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker29.IsActive = false;
            designerRectTracker29.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker29.TrackerRectangle")));
            this.btnCancelReasons.CenterPtTracker = designerRectTracker29;
            cBlendItems15.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems15.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnCancelReasons.ColorFillBlend = cBlendItems15;
            this.btnCancelReasons.Corners.All = 0;
            this.btnCancelReasons.Corners.LowerLeft = 0;
            this.btnCancelReasons.Corners.LowerRight = 0;
            this.btnCancelReasons.Corners.UpperLeft = 0;
            this.btnCancelReasons.Corners.UpperRight = 0;
            this.btnCancelReasons.FocalPoints.CenterPtX = 0F;
            this.btnCancelReasons.FocalPoints.CenterPtY = 0F;
            designerRectTracker30.IsActive = false;
            designerRectTracker30.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker30.TrackerRectangle")));
            this.btnCancelReasons.FocusPtTracker = designerRectTracker30;
            this.btnCancelReasons.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelReasons.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelReasons.Image")));
            this.btnCancelReasons.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancelReasons.ImageIndex = 0;
            this.btnCancelReasons.ImageSize = new System.Drawing.Size(90, 90);
            this.btnCancelReasons.Location = new System.Drawing.Point(771, 239);
            this.btnCancelReasons.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelReasons.Name = "btnCancelReasons";
            this.btnCancelReasons.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancelReasons.Size = new System.Drawing.Size(150, 125);
            this.btnCancelReasons.TabIndex = 30;
            this.btnCancelReasons.Text = "Cancel Reasons";
            this.btnCancelReasons.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancelReasons.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnCancelReasons.TextShadow = System.Drawing.Color.Black;
            this.btnCancelReasons.TextShadowShow = false;
            this.btnCancelReasons.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCancelReasons.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCancelReasons_ClickButtonArea);
            // 
            // btnDatabasesetup
            // 
            this.btnDatabasesetup.BackColor = System.Drawing.Color.Transparent;
            this.btnDatabasesetup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker31.IsActive = false;
            designerRectTracker31.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker31.TrackerRectangle")));
            this.btnDatabasesetup.CenterPtTracker = designerRectTracker31;
            cBlendItems16.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems16.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDatabasesetup.ColorFillBlend = cBlendItems16;
            this.btnDatabasesetup.Corners.All = 0;
            this.btnDatabasesetup.Corners.LowerLeft = 0;
            this.btnDatabasesetup.Corners.LowerRight = 0;
            this.btnDatabasesetup.Corners.UpperLeft = 0;
            this.btnDatabasesetup.Corners.UpperRight = 0;
            this.btnDatabasesetup.FocalPoints.CenterPtX = 0F;
            this.btnDatabasesetup.FocalPoints.CenterPtY = 0F;
            designerRectTracker32.IsActive = false;
            designerRectTracker32.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker32.TrackerRectangle")));
            this.btnDatabasesetup.FocusPtTracker = designerRectTracker32;
            this.btnDatabasesetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDatabasesetup.Image = ((System.Drawing.Image)(resources.GetObject("btnDatabasesetup.Image")));
            this.btnDatabasesetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDatabasesetup.ImageIndex = 0;
            this.btnDatabasesetup.ImageSize = new System.Drawing.Size(85, 85);
            this.btnDatabasesetup.Location = new System.Drawing.Point(433, 98);
            this.btnDatabasesetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnDatabasesetup.Name = "btnDatabasesetup";
            this.btnDatabasesetup.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDatabasesetup.Size = new System.Drawing.Size(150, 125);
            this.btnDatabasesetup.TabIndex = 26;
            this.btnDatabasesetup.Text = "Database Setup";
            this.btnDatabasesetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDatabasesetup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnDatabasesetup.TextShadow = System.Drawing.Color.Black;
            this.btnDatabasesetup.TextShadowShow = false;
            this.btnDatabasesetup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDatabasesetup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDatabasesetup_ClickButtonArea);
            // 
            // btnPaymentMethod
            // 
            this.btnPaymentMethod.BackColor = System.Drawing.Color.Transparent;
            this.btnPaymentMethod.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker33.IsActive = false;
            designerRectTracker33.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker33.TrackerRectangle")));
            this.btnPaymentMethod.CenterPtTracker = designerRectTracker33;
            cBlendItems17.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems17.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnPaymentMethod.ColorFillBlend = cBlendItems17;
            this.btnPaymentMethod.Corners.All = 0;
            this.btnPaymentMethod.Corners.LowerLeft = 0;
            this.btnPaymentMethod.Corners.LowerRight = 0;
            this.btnPaymentMethod.Corners.UpperLeft = 0;
            this.btnPaymentMethod.Corners.UpperRight = 0;
            this.btnPaymentMethod.FocalPoints.CenterPtX = 0F;
            this.btnPaymentMethod.FocalPoints.CenterPtY = 0F;
            designerRectTracker34.IsActive = false;
            designerRectTracker34.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker34.TrackerRectangle")));
            this.btnPaymentMethod.FocusPtTracker = designerRectTracker34;
            this.btnPaymentMethod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaymentMethod.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentMethod.Image")));
            this.btnPaymentMethod.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPaymentMethod.ImageIndex = 0;
            this.btnPaymentMethod.ImageSize = new System.Drawing.Size(90, 90);
            this.btnPaymentMethod.Location = new System.Drawing.Point(771, 98);
            this.btnPaymentMethod.Margin = new System.Windows.Forms.Padding(0);
            this.btnPaymentMethod.Name = "btnPaymentMethod";
            this.btnPaymentMethod.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPaymentMethod.Size = new System.Drawing.Size(150, 125);
            this.btnPaymentMethod.TabIndex = 29;
            this.btnPaymentMethod.Text = "Payment Method";
            this.btnPaymentMethod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPaymentMethod.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnPaymentMethod.TextShadow = System.Drawing.Color.Black;
            this.btnPaymentMethod.TextShadowShow = false;
            this.btnPaymentMethod.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnPaymentMethod.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPaymentMethod_ClickButtonArea);
            // 
            // btnDatabaseRestore
            // 
            this.btnDatabaseRestore.BackColor = System.Drawing.Color.Transparent;
            this.btnDatabaseRestore.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker35.IsActive = false;
            designerRectTracker35.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker35.TrackerRectangle")));
            this.btnDatabaseRestore.CenterPtTracker = designerRectTracker35;
            cBlendItems18.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems18.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDatabaseRestore.ColorFillBlend = cBlendItems18;
            this.btnDatabaseRestore.Corners.All = 0;
            this.btnDatabaseRestore.Corners.LowerLeft = 0;
            this.btnDatabaseRestore.Corners.LowerRight = 0;
            this.btnDatabaseRestore.Corners.UpperLeft = 0;
            this.btnDatabaseRestore.Corners.UpperRight = 0;
            this.btnDatabaseRestore.FocalPoints.CenterPtX = 0F;
            this.btnDatabaseRestore.FocalPoints.CenterPtY = 0F;
            designerRectTracker36.IsActive = false;
            designerRectTracker36.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker36.TrackerRectangle")));
            this.btnDatabaseRestore.FocusPtTracker = designerRectTracker36;
            this.btnDatabaseRestore.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDatabaseRestore.Image = ((System.Drawing.Image)(resources.GetObject("btnDatabaseRestore.Image")));
            this.btnDatabaseRestore.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDatabaseRestore.ImageIndex = 0;
            this.btnDatabaseRestore.ImageSize = new System.Drawing.Size(90, 90);
            this.btnDatabaseRestore.Location = new System.Drawing.Point(433, 237);
            this.btnDatabaseRestore.Margin = new System.Windows.Forms.Padding(0);
            this.btnDatabaseRestore.Name = "btnDatabaseRestore";
            this.btnDatabaseRestore.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDatabaseRestore.Size = new System.Drawing.Size(150, 125);
            this.btnDatabaseRestore.TabIndex = 28;
            this.btnDatabaseRestore.Text = "Database Restore";
            this.btnDatabaseRestore.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDatabaseRestore.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnDatabaseRestore.TextShadow = System.Drawing.Color.Black;
            this.btnDatabaseRestore.TextShadowShow = false;
            this.btnDatabaseRestore.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDatabaseRestore.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDatabaseRestore_ClickButtonArea);
            // 
            // btnTableSetup
            // 
            this.btnTableSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnTableSetup.BorderColor = System.Drawing.Color.DarkBlue;
            cBlendItems19.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems19.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnTableSetup.ColorFillBlend = cBlendItems19;
            this.btnTableSetup.Corners.All = 0;
            this.btnTableSetup.Corners.LowerLeft = 0;
            this.btnTableSetup.Corners.LowerRight = 0;
            this.btnTableSetup.Corners.UpperLeft = 0;
            this.btnTableSetup.Corners.UpperRight = 0;
            this.btnTableSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableSetup.Location = new System.Drawing.Point(95, 517);
            this.btnTableSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnTableSetup.Name = "btnTableSetup";
            this.btnTableSetup.Size = new System.Drawing.Size(150, 125);
            this.btnTableSetup.TabIndex = 44;
            this.btnTableSetup.Text = "Table Setup";
            this.btnTableSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTableSetup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnTableSetup.TextShadow = System.Drawing.Color.Black;
            this.btnTableSetup.TextShadowShow = false;
            this.btnTableSetup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnTableSetup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnTableSetup_ClickButtonArea);
            // 
            // btnTidyupDatabase
            // 
            this.btnTidyupDatabase.BackColor = System.Drawing.Color.Transparent;
            this.btnTidyupDatabase.BorderColor = System.Drawing.Color.DarkBlue;
            cBlendItems20.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems20.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnTidyupDatabase.ColorFillBlend = cBlendItems20;
            this.btnTidyupDatabase.Corners.All = 0;
            this.btnTidyupDatabase.Corners.LowerLeft = 0;
            this.btnTidyupDatabase.Corners.LowerRight = 0;
            this.btnTidyupDatabase.Corners.UpperLeft = 0;
            this.btnTidyupDatabase.Corners.UpperRight = 0;
            this.btnTidyupDatabase.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTidyupDatabase.Location = new System.Drawing.Point(264, 517);
            this.btnTidyupDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.btnTidyupDatabase.Name = "btnTidyupDatabase";
            this.btnTidyupDatabase.Size = new System.Drawing.Size(150, 125);
            this.btnTidyupDatabase.TabIndex = 45;
            this.btnTidyupDatabase.Text = "Tidy Up Database";
            this.btnTidyupDatabase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTidyupDatabase.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnTidyupDatabase.TextShadow = System.Drawing.Color.Black;
            this.btnTidyupDatabase.TextShadowShow = false;
            this.btnTidyupDatabase.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnTidyupDatabase.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnTidyupDatabase_ClickButtonArea);
            // 
            // btnQRCode
            // 
            this.btnQRCode.BackColor = System.Drawing.Color.Transparent;
            this.btnQRCode.BorderColor = System.Drawing.Color.DarkBlue;
            cBlendItems21.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems21.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnQRCode.ColorFillBlend = cBlendItems21;
            this.btnQRCode.Corners.All = 0;
            this.btnQRCode.Corners.LowerLeft = 0;
            this.btnQRCode.Corners.LowerRight = 0;
            this.btnQRCode.Corners.UpperLeft = 0;
            this.btnQRCode.Corners.UpperRight = 0;
            this.btnQRCode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQRCode.Location = new System.Drawing.Point(433, 517);
            this.btnQRCode.Margin = new System.Windows.Forms.Padding(0);
            this.btnQRCode.Name = "btnQRCode";
            this.btnQRCode.Size = new System.Drawing.Size(150, 125);
            this.btnQRCode.TabIndex = 46;
            this.btnQRCode.Text = "QR Code";
            this.btnQRCode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnQRCode.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnQRCode.TextShadow = System.Drawing.Color.Black;
            this.btnQRCode.TextShadowShow = false;
            this.btnQRCode.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnQRCode.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnQRCode_ClickButtonArea);
            // 
            // btnSetupCloudApp
            // 
            this.btnSetupCloudApp.BackColor = System.Drawing.Color.Transparent;
            this.btnSetupCloudApp.BorderColor = System.Drawing.Color.DarkBlue;
            cBlendItems22.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems22.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnSetupCloudApp.ColorFillBlend = cBlendItems22;
            this.btnSetupCloudApp.Corners.All = 0;
            this.btnSetupCloudApp.Corners.LowerLeft = 0;
            this.btnSetupCloudApp.Corners.LowerRight = 0;
            this.btnSetupCloudApp.Corners.UpperLeft = 0;
            this.btnSetupCloudApp.Corners.UpperRight = 0;
            this.btnSetupCloudApp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetupCloudApp.Location = new System.Drawing.Point(602, 517);
            this.btnSetupCloudApp.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetupCloudApp.Name = "btnSetupCloudApp";
            this.btnSetupCloudApp.Size = new System.Drawing.Size(150, 125);
            this.btnSetupCloudApp.TabIndex = 47;
            this.btnSetupCloudApp.Text = "Cloud App Setup";
            this.btnSetupCloudApp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSetupCloudApp.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnSetupCloudApp.TextShadow = System.Drawing.Color.Black;
            this.btnSetupCloudApp.TextShadowShow = false;
            this.btnSetupCloudApp.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSetupCloudApp.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSetupCloudApp_ClickButtonArea);
            // 
            // TalvavioSetUp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1011, 736);
            this.Controls.Add(this.pnlSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TalvavioSetUp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EasyPos Setup";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TalvavioSetUp_Load);
            this.pnlSetup.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal EasyPosButtonLib.EasyPosButton btnSystemSetup;
        internal EasyPosButtonLib.EasyPosButton btnWorkstationSetup;
        internal EasyPosButtonLib.EasyPosButton btnDatabasesetup;
        internal EasyPosButtonLib.EasyPosButton btnDatabaseBackup;
        internal EasyPosButtonLib.EasyPosButton btnDatabaseRestore;
        internal EasyPosButtonLib.EasyPosButton btnPaymentMethod;
        internal EasyPosButtonLib.EasyPosButton btnCancelReasons;
        internal EasyPosButtonLib.EasyPosButton btnMenuSetup;
        internal EasyPosButtonLib.EasyPosButton btnDiscountSetup;
        private Panel pnlSetup;
        internal System.Windows.Forms.SaveFileDialog DlgFileSave;
        internal EasyPosButtonLib.EasyPosButton btnFloorPlanner;
        internal EasyPosButtonLib.EasyPosButton btnChefScreen;
        internal EasyPosButtonLib.EasyPosButton btnWebsiteSetup;
        internal EasyPosButtonLib.EasyPosButton btnBusinessSetup;
        private Panel pnlHeader;
        internal EasyPosButtonLib.EasyPosButton btnHomeScreen;
        internal EasyPosButtonLib.EasyPosButton btnOrderLists;
        internal EasyPosButtonLib.EasyPosButton btnManagement;
        private Label lblEasyPosVersionTop;
        private Label lblScreen1UserName;
        private Label lblProductTitle;
        internal PictureBox pictureBox5;
        internal EasyPosButtonLib.EasyPosButton btnManageSuppliers;
        internal EasyPosButtonLib.EasyPosButton btnUpdateOrderPad;
        internal EasyPosButtonLib.EasyPosButton btnTableSetup;
        internal EasyPosButtonLib.EasyPosButton btnTidyupDatabase;
        internal EasyPosButtonLib.EasyPosButton btnQRCode;
        internal EasyPosButtonLib.EasyPosButton btnSetupCloudApp;
    }
}
