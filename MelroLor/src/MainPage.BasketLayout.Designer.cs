using System.Drawing;
using System.Windows.Forms;

using MelroLor.Offers;

using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using RestSharp;

using MelroLor.Infra;

using Gurock.SmartInspect;
using System.Web;

namespace MelroLor.Forms
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        #region Window Designed Controles

        private void InitializeBasketLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPage));
            this.btnPercentDiscount.ImageIndex = 0;
            this.btnPercentDiscount.ImageSize = new System.Drawing.Size(48, 48);
            this.btnPercentDiscount.Location = new System.Drawing.Point(223, 98);
            this.btnPercentDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.btnPercentDiscount.Name = "btnPercentDiscount";
            this.btnPercentDiscount.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPercentDiscount.Size = new System.Drawing.Size(71, 43);
            this.btnPercentDiscount.TabIndex = 190;
            this.btnPercentDiscount.Text = "";
            this.btnPercentDiscount.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnPercentDiscount.TextShadow = System.Drawing.Color.Black;
            this.btnPercentDiscount.TextShadowShow = false;
            this.btnPercentDiscount.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnPercentDiscount.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPercentDiscount_ClickButtonArea);
            // 
            // btnFreeItem
            // 
            this.btnFreeItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFreeItem.BackColor = System.Drawing.Color.Transparent;
            this.btnFreeItem.BorderColor = System.Drawing.Color.Black;
            this.btnFreeItem.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker15 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker15.IsActive = false;
            designerRectTracker15.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker15.TrackerRectangle")));
            this.btnFreeItem.CenterPtTracker = designerRectTracker15;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems17 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems17.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems17.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnFreeItem.ColorFillBlend = cBlendItems17;
            this.btnFreeItem.Corners.All = 0;
            this.btnFreeItem.Corners.LowerLeft = 0;
            this.btnFreeItem.Corners.LowerRight = 0;
            this.btnFreeItem.Corners.UpperLeft = 0;
            this.btnFreeItem.Corners.UpperRight = 0;
            this.btnFreeItem.FocalPoints.CenterPtX = 1F;
            this.btnFreeItem.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker16 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker16.IsActive = false;
            designerRectTracker16.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker16.TrackerRectangle")));
            this.btnFreeItem.FocusPtTracker = designerRectTracker16;
            this.btnFreeItem.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFreeItem.ForeColor = System.Drawing.Color.Black;
            this.btnFreeItem.Image = ((System.Drawing.Image)(resources.GetObject("btnFreeItem.Image")));
            this.btnFreeItem.ImageIndex = 0;
            this.btnFreeItem.ImageSize = new System.Drawing.Size(48, 48);
            this.btnFreeItem.Location = new System.Drawing.Point(150, 99);
            this.btnFreeItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnFreeItem.Name = "btnFreeItem";
            this.btnFreeItem.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFreeItem.Size = new System.Drawing.Size(71, 43);
            this.btnFreeItem.TabIndex = 189;
            this.btnFreeItem.Text = "";
            this.btnFreeItem.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnFreeItem.TextShadow = System.Drawing.Color.Black;
            this.btnFreeItem.TextShadowShow = false;
            this.btnFreeItem.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnFreeItem.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnFreeItem_ClickButtonArea);
            // 
            // btnExtraCharges
            // 
            this.btnExtraCharges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExtraCharges.BackColor = System.Drawing.Color.Transparent;
            this.btnExtraCharges.BorderColor = System.Drawing.Color.Black;
            this.btnExtraCharges.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker17 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker17.IsActive = false;
            designerRectTracker17.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker17.TrackerRectangle")));
            this.btnExtraCharges.CenterPtTracker = designerRectTracker17;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems18 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems18.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems18.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnExtraCharges.ColorFillBlend = cBlendItems18;
            this.btnExtraCharges.Corners.All = 0;
            this.btnExtraCharges.Corners.LowerLeft = 0;
            this.btnExtraCharges.Corners.LowerRight = 0;
            this.btnExtraCharges.Corners.UpperLeft = 0;
            this.btnExtraCharges.Corners.UpperRight = 0;
            this.btnExtraCharges.FocalPoints.CenterPtX = 1F;
            this.btnExtraCharges.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker18 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker18.IsActive = false;
            designerRectTracker18.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker18.TrackerRectangle")));
            this.btnExtraCharges.FocusPtTracker = designerRectTracker18;
            this.btnExtraCharges.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtraCharges.ForeColor = System.Drawing.Color.Black;
            this.btnExtraCharges.ImageIndex = 0;
            this.btnExtraCharges.ImageSize = new System.Drawing.Size(24, 24);
            this.btnExtraCharges.Location = new System.Drawing.Point(77, 99);
            this.btnExtraCharges.Margin = new System.Windows.Forms.Padding(0);
            this.btnExtraCharges.Name = "btnExtraCharges";
            this.btnExtraCharges.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExtraCharges.Size = new System.Drawing.Size(71, 43);
            this.btnExtraCharges.TabIndex = 188;
            this.btnExtraCharges.Text = "Extra Charge";
            this.btnExtraCharges.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnExtraCharges.TextShadow = System.Drawing.Color.Black;
            this.btnExtraCharges.TextShadowShow = false;
            this.btnExtraCharges.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnExtraCharges.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnExtraCharges_ClickButtonArea);
            // 
            // btnChangeItem
            // 
            this.btnChangeItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeItem.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeItem.BorderColor = System.Drawing.Color.Black;
            this.btnChangeItem.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker19 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker19.IsActive = false;
            designerRectTracker19.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker19.TrackerRectangle")));
            this.btnChangeItem.CenterPtTracker = designerRectTracker19;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems19 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems19.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems19.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnChangeItem.ColorFillBlend = cBlendItems19;
            this.btnChangeItem.Corners.All = 0;
            this.btnChangeItem.Corners.LowerLeft = 0;
            this.btnChangeItem.Corners.LowerRight = 0;
            this.btnChangeItem.Corners.UpperLeft = 0;
            this.btnChangeItem.Corners.UpperRight = 0;
            this.btnChangeItem.FocalPoints.CenterPtX = 1F;
            this.btnChangeItem.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker20 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker20.IsActive = false;
            designerRectTracker20.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker20.TrackerRectangle")));
            this.btnChangeItem.FocusPtTracker = designerRectTracker20;
            this.btnChangeItem.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeItem.ForeColor = System.Drawing.Color.Black;
            this.btnChangeItem.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeItem.Image")));
            this.btnChangeItem.ImageIndex = 0;
            this.btnChangeItem.ImageSize = new System.Drawing.Size(48, 48);
            this.btnChangeItem.Location = new System.Drawing.Point(4, 100);
            this.btnChangeItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnChangeItem.Name = "btnChangeItem";
            this.btnChangeItem.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnChangeItem.Size = new System.Drawing.Size(71, 43);
            this.btnChangeItem.TabIndex = 187;
            this.btnChangeItem.Text = "";
            this.btnChangeItem.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnChangeItem.TextShadow = System.Drawing.Color.Black;
            this.btnChangeItem.TextShadowShow = false;
            this.btnChangeItem.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnChangeItem.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnChangeItem_ClickButtonArea);
            // 
            // btnSpInstructions
            // 
            this.btnSpInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpInstructions.BackColor = System.Drawing.Color.Transparent;
            this.btnSpInstructions.BorderColor = System.Drawing.Color.Black;
            this.btnSpInstructions.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker21 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker21.IsActive = false;
            designerRectTracker21.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker21.TrackerRectangle")));
            this.btnSpInstructions.CenterPtTracker = designerRectTracker21;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems20 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems20.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems20.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnSpInstructions.ColorFillBlend = cBlendItems20;
            this.btnSpInstructions.Corners.All = 0;
            this.btnSpInstructions.Corners.LowerLeft = 0;
            this.btnSpInstructions.Corners.LowerRight = 0;
            this.btnSpInstructions.Corners.UpperLeft = 0;
            this.btnSpInstructions.Corners.UpperRight = 0;
            this.btnSpInstructions.FocalPoints.CenterPtX = 1F;
            this.btnSpInstructions.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker22 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker22.IsActive = false;
            designerRectTracker22.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker22.TrackerRectangle")));
            this.btnSpInstructions.FocusPtTracker = designerRectTracker22;
            this.btnSpInstructions.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpInstructions.ForeColor = System.Drawing.Color.Black;
            this.btnSpInstructions.ImageIndex = 0;
            this.btnSpInstructions.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSpInstructions.Location = new System.Drawing.Point(257, 53);
            this.btnSpInstructions.Margin = new System.Windows.Forms.Padding(0);
            this.btnSpInstructions.Name = "btnSpInstructions";
            this.btnSpInstructions.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSpInstructions.Size = new System.Drawing.Size(106, 43);
            this.btnSpInstructions.TabIndex = 189;
            this.btnSpInstructions.Text = "Special Instruction";
            this.btnSpInstructions.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnSpInstructions.TextShadow = System.Drawing.Color.Black;
            this.btnSpInstructions.TextShadowShow = false;
            this.btnSpInstructions.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSpInstructions.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSpInstructions_ClickButtonArea);
            // 
            // btnEditLine
            // 
            this.btnEditLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditLine.BackColor = System.Drawing.Color.Transparent;
            this.btnEditLine.BorderColor = System.Drawing.Color.Black;
            this.btnEditLine.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker23 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker23.IsActive = false;
            designerRectTracker23.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker23.TrackerRectangle")));
            this.btnEditLine.CenterPtTracker = designerRectTracker23;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems21 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems21.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems21.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnEditLine.ColorFillBlend = cBlendItems21;
            this.btnEditLine.Corners.All = 0;
            this.btnEditLine.Corners.LowerLeft = 0;
            this.btnEditLine.Corners.LowerRight = 0;
            this.btnEditLine.Corners.UpperLeft = 0;
            this.btnEditLine.Corners.UpperRight = 0;
            this.btnEditLine.FocalPoints.CenterPtX = 1F;
            this.btnEditLine.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker24 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker24.IsActive = true;
            designerRectTracker24.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker24.TrackerRectangle")));
            this.btnEditLine.FocusPtTracker = designerRectTracker24;
            this.btnEditLine.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditLine.ForeColor = System.Drawing.Color.Black;
            this.btnEditLine.Image = ((System.Drawing.Image)(resources.GetObject("btnEditLine.Image")));
            this.btnEditLine.ImageIndex = 0;
            this.btnEditLine.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEditLine.Location = new System.Drawing.Point(131, 53);
            this.btnEditLine.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditLine.Name = "btnEditLine";
            this.btnEditLine.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditLine.Size = new System.Drawing.Size(123, 43);
            this.btnEditLine.TabIndex = 188;
            this.btnEditLine.Text = "Edit Line";
            this.btnEditLine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditLine.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnEditLine.TextShadow = System.Drawing.Color.Black;
            this.btnEditLine.TextShadowShow = false;
            this.btnEditLine.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnEditLine.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnExtraNotes_ClickButtonArea);
            // 
            // btnRepeat
            // 
            this.btnRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRepeat.BackColor = System.Drawing.Color.Transparent;
            this.btnRepeat.BorderColor = System.Drawing.Color.Black;
            this.btnRepeat.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker25 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker25.IsActive = false;
            designerRectTracker25.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker25.TrackerRectangle")));
            this.btnRepeat.CenterPtTracker = designerRectTracker25;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems22 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems22.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems22.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnRepeat.ColorFillBlend = cBlendItems22;
            this.btnRepeat.Corners.All = 0;
            this.btnRepeat.Corners.LowerLeft = 0;
            this.btnRepeat.Corners.LowerRight = 0;
            this.btnRepeat.Corners.UpperLeft = 0;
            this.btnRepeat.Corners.UpperRight = 0;
            this.btnRepeat.FocalPoints.CenterPtX = 1F;
            this.btnRepeat.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker26 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker26.IsActive = false;
            designerRectTracker26.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker26.TrackerRectangle")));
            this.btnRepeat.FocusPtTracker = designerRectTracker26;
            this.btnRepeat.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRepeat.ForeColor = System.Drawing.Color.Black;
            this.btnRepeat.Image = ((System.Drawing.Image)(resources.GetObject("btnRepeat.Image")));
            this.btnRepeat.ImageIndex = 0;
            this.btnRepeat.ImageSize = new System.Drawing.Size(24, 24);
            this.btnRepeat.Location = new System.Drawing.Point(256, 3);
            this.btnRepeat.Margin = new System.Windows.Forms.Padding(0);
            this.btnRepeat.Name = "btnRepeat";
            this.btnRepeat.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRepeat.Size = new System.Drawing.Size(107, 48);
            this.btnRepeat.TabIndex = 187;
            this.btnRepeat.Text = "Duplicate";
            this.btnRepeat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRepeat.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnRepeat.TextShadow = System.Drawing.Color.Black;
            this.btnRepeat.TextShadowShow = false;
            this.btnRepeat.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnRepeat.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnRepeat_ClickButtonArea);
            // 
            // btnGenItem
            // 
            this.btnGenItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenItem.BackColor = System.Drawing.Color.Transparent;
            this.btnGenItem.BorderColor = System.Drawing.Color.Black;
            this.btnGenItem.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker27 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker27.IsActive = false;
            designerRectTracker27.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker27.TrackerRectangle")));
            this.btnGenItem.CenterPtTracker = designerRectTracker27;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems23 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems23.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems23.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnGenItem.ColorFillBlend = cBlendItems23;
            this.btnGenItem.Corners.All = 0;
            this.btnGenItem.Corners.LowerLeft = 0;
            this.btnGenItem.Corners.LowerRight = 0;
            this.btnGenItem.Corners.UpperLeft = 0;
            this.btnGenItem.Corners.UpperRight = 0;
            this.btnGenItem.FocalPoints.CenterPtX = 1F;
            this.btnGenItem.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker28 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker28.IsActive = false;
            designerRectTracker28.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker28.TrackerRectangle")));
            this.btnGenItem.FocusPtTracker = designerRectTracker28;
            this.btnGenItem.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenItem.ForeColor = System.Drawing.Color.Black;
            this.btnGenItem.Image = ((System.Drawing.Image)(resources.GetObject("btnGenItem.Image")));
            this.btnGenItem.ImageIndex = 0;
            this.btnGenItem.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGenItem.Location = new System.Drawing.Point(4, 53);
            this.btnGenItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnGenItem.Name = "btnGenItem";
            this.btnGenItem.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGenItem.Size = new System.Drawing.Size(124, 43);
            this.btnGenItem.TabIndex = 186;
            this.btnGenItem.Text = "General Item";
            this.btnGenItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenItem.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnGenItem.TextShadow = System.Drawing.Color.Black;
            this.btnGenItem.TextShadowShow = false;
            this.btnGenItem.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnGenItem.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnGenItem_ClickButtonArea);
            // 
            // btnCutItem
            // 
            this.btnCutItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCutItem.BackColor = System.Drawing.Color.Transparent;
            this.btnCutItem.BorderColor = System.Drawing.Color.Black;
            this.btnCutItem.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker29 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker29.IsActive = false;
            designerRectTracker29.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker29.TrackerRectangle")));
            this.btnCutItem.CenterPtTracker = designerRectTracker29;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems24 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems24.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems24.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnCutItem.ColorFillBlend = cBlendItems24;
            this.btnCutItem.Corners.All = 0;
            this.btnCutItem.Corners.LowerLeft = 0;
            this.btnCutItem.Corners.LowerRight = 0;
            this.btnCutItem.Corners.UpperLeft = 0;
            this.btnCutItem.Corners.UpperRight = 0;
            this.btnCutItem.FocalPoints.CenterPtX = 1F;
            this.btnCutItem.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker30 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker30.IsActive = false;
            designerRectTracker30.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker30.TrackerRectangle")));
            this.btnCutItem.FocusPtTracker = designerRectTracker30;
            this.btnCutItem.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCutItem.ForeColor = System.Drawing.Color.Black;
            this.btnCutItem.Image = ((System.Drawing.Image)(resources.GetObject("btnCutItem.Image")));
            this.btnCutItem.ImageIndex = 0;
            this.btnCutItem.ImageSize = new System.Drawing.Size(40, 40);
            this.btnCutItem.Location = new System.Drawing.Point(193, 2);
            this.btnCutItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnCutItem.Name = "btnCutItem";
            this.btnCutItem.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCutItem.Size = new System.Drawing.Size(60, 48);
            this.btnCutItem.TabIndex = 187;
            this.btnCutItem.Text = "";
            this.btnCutItem.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnCutItem.TextShadow = System.Drawing.Color.Black;
            this.btnCutItem.TextShadowShow = false;
            this.btnCutItem.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCutItem.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCutItem_ClickButtonArea);
            // 
            // btnQty
            // 
            this.btnQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQty.BackColor = System.Drawing.Color.Transparent;
            this.btnQty.BorderColor = System.Drawing.Color.Black;
            this.btnQty.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker31 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker31.IsActive = false;
            designerRectTracker31.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker31.TrackerRectangle")));
            this.btnQty.CenterPtTracker = designerRectTracker31;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems25 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems25.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems25.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnQty.ColorFillBlend = cBlendItems25;
            this.btnQty.Corners.All = 0;
            this.btnQty.Corners.LowerLeft = 0;
            this.btnQty.Corners.LowerRight = 0;
            this.btnQty.Corners.UpperLeft = 0;
            this.btnQty.Corners.UpperRight = 0;
            this.btnQty.FocalPoints.CenterPtX = 1F;
            this.btnQty.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker32 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker32.IsActive = false;
            designerRectTracker32.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker32.TrackerRectangle")));
            this.btnQty.FocusPtTracker = designerRectTracker32;
            this.btnQty.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQty.ForeColor = System.Drawing.Color.Black;
            this.btnQty.Image = ((System.Drawing.Image)(resources.GetObject("btnQty.Image")));
            this.btnQty.ImageIndex = 0;
            this.btnQty.ImageSize = new System.Drawing.Size(40, 40);
            this.btnQty.Location = new System.Drawing.Point(67, 3);
            this.btnQty.Margin = new System.Windows.Forms.Padding(0);
            this.btnQty.Name = "btnQty";
            this.btnQty.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQty.Size = new System.Drawing.Size(60, 48);
            this.btnQty.TabIndex = 187;
            this.btnQty.Text = "";
            this.btnQty.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnQty.TextShadow = System.Drawing.Color.Black;
            this.btnQty.TextShadowShow = false;
            this.btnQty.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnQty.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnQty_ClickButtonArea);
            // 
            // btnQtyMinus
            // 
            this.btnQtyMinus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQtyMinus.BackColor = System.Drawing.Color.Transparent;
            this.btnQtyMinus.BorderColor = System.Drawing.Color.Black;
            this.btnQtyMinus.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker33 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker33.IsActive = false;
            designerRectTracker33.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker33.TrackerRectangle")));
            this.btnQtyMinus.CenterPtTracker = designerRectTracker33;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems26 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems26.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems26.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnQtyMinus.ColorFillBlend = cBlendItems26;
            this.btnQtyMinus.Corners.All = 0;
            this.btnQtyMinus.Corners.LowerLeft = 0;
            this.btnQtyMinus.Corners.LowerRight = 0;
            this.btnQtyMinus.Corners.UpperLeft = 0;
            this.btnQtyMinus.Corners.UpperRight = 0;
            this.btnQtyMinus.FocalPoints.CenterPtX = 1F;
            this.btnQtyMinus.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker34 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker34.IsActive = false;
            designerRectTracker34.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker34.TrackerRectangle")));
            this.btnQtyMinus.FocusPtTracker = designerRectTracker34;
            this.btnQtyMinus.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQtyMinus.ForeColor = System.Drawing.Color.Black;
            this.btnQtyMinus.Image = ((System.Drawing.Image)(resources.GetObject("btnQtyMinus.Image")));
            this.btnQtyMinus.ImageIndex = 0;
            this.btnQtyMinus.ImageSize = new System.Drawing.Size(24, 24);
            this.btnQtyMinus.Location = new System.Drawing.Point(130, 2);
            this.btnQtyMinus.Margin = new System.Windows.Forms.Padding(0);
            this.btnQtyMinus.Name = "btnQtyMinus";
            this.btnQtyMinus.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQtyMinus.Size = new System.Drawing.Size(60, 48);
            this.btnQtyMinus.TabIndex = 186;
            this.btnQtyMinus.Text = "";
            this.btnQtyMinus.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnQtyMinus.TextShadow = System.Drawing.Color.Black;
            this.btnQtyMinus.TextShadowShow = false;
            this.btnQtyMinus.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnQtyMinus.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnQtyMinus_ClickButtonArea);
            // 
            // btnQtyPlus
            // 
            this.btnQtyPlus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQtyPlus.BackColor = System.Drawing.Color.Transparent;
            this.btnQtyPlus.BorderColor = System.Drawing.Color.Black;
            this.btnQtyPlus.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker35 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker35.IsActive = false;
            designerRectTracker35.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker35.TrackerRectangle")));
            this.btnQtyPlus.CenterPtTracker = designerRectTracker35;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems27 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems27.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems27.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnQtyPlus.ColorFillBlend = cBlendItems27;
            this.btnQtyPlus.Corners.All = 0;
            this.btnQtyPlus.Corners.LowerLeft = 0;
            this.btnQtyPlus.Corners.LowerRight = 0;
            this.btnQtyPlus.Corners.UpperLeft = 0;
            this.btnQtyPlus.Corners.UpperRight = 0;
            this.btnQtyPlus.FocalPoints.CenterPtX = 1F;
            this.btnQtyPlus.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker36 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker36.IsActive = false;
            designerRectTracker36.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker36.TrackerRectangle")));
            this.btnQtyPlus.FocusPtTracker = designerRectTracker36;
            this.btnQtyPlus.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQtyPlus.ForeColor = System.Drawing.Color.Black;
            this.btnQtyPlus.Image = ((System.Drawing.Image)(resources.GetObject("btnQtyPlus.Image")));
            this.btnQtyPlus.ImageIndex = 0;
            this.btnQtyPlus.ImageSize = new System.Drawing.Size(24, 24);
            this.btnQtyPlus.Location = new System.Drawing.Point(4, 3);
            this.btnQtyPlus.Margin = new System.Windows.Forms.Padding(0);
            this.btnQtyPlus.Name = "btnQtyPlus";
            this.btnQtyPlus.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQtyPlus.Size = new System.Drawing.Size(60, 48);
            this.btnQtyPlus.TabIndex = 185;
            this.btnQtyPlus.Text = "";
            this.btnQtyPlus.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnQtyPlus.TextShadow = System.Drawing.Color.Black;
            this.btnQtyPlus.TextShadowShow = false;
            this.btnQtyPlus.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnQtyPlus.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnQtyPlus_ClickButtonArea);
            // 
            // BasketTab
            // 
            this.BasketTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.BasketTab.Controls.Add(this.panel2);
            this.BasketTab.Controls.Add(this.MainTabCustomers);
            this.BasketTab.Controls.Add(this.pnlTelephone);
            this.BasketTab.Controls.Add(this.pnlPhoneLines);
            this.BasketTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BasketTab.Location = new System.Drawing.Point(4, 27);
            this.BasketTab.Name = "BasketTab";
            this.BasketTab.Padding = new System.Windows.Forms.Padding(3);
            this.BasketTab.Size = new System.Drawing.Size(377, 710);
            this.BasketTab.TabIndex = 1;
            this.BasketTab.Text = "      Customers Details       ";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.btnOptions);
            this.panel2.Controls.Add(this.btnHistory);
            this.panel2.Controls.Add(this.btnInfo);
            this.panel2.Location = new System.Drawing.Point(3, 195);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 29);
            this.panel2.TabIndex = 202;
            // 
            // btnOptions
            // 
            this.btnOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOptions.BackColor = System.Drawing.Color.Transparent;
            this.btnOptions.BorderColor = System.Drawing.Color.Transparent;
            this.btnOptions.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker37 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker37.IsActive = false;
            designerRectTracker37.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker37.TrackerRectangle")));
            this.btnOptions.CenterPtTracker = designerRectTracker37;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems28 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems28.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems28.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnOptions.ColorFillBlend = cBlendItems28;
            this.btnOptions.Corners.All = 0;
            this.btnOptions.Corners.LowerLeft = 0;
            this.btnOptions.Corners.LowerRight = 0;
            this.btnOptions.Corners.UpperLeft = 0;
            this.btnOptions.Corners.UpperRight = 0;
            this.btnOptions.FocalPoints.CenterPtX = 0.975F;
            this.btnOptions.FocalPoints.CenterPtY = 0.5769231F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker38 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker38.IsActive = false;
            designerRectTracker38.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker38.TrackerRectangle")));
            this.btnOptions.FocusPtTracker = designerRectTracker38;
            this.btnOptions.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOptions.ForeColor = System.Drawing.Color.Firebrick;
            this.btnOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOptions.ImageIndex = 0;
            this.btnOptions.ImageSize = new System.Drawing.Size(36, 36);
            this.btnOptions.Location = new System.Drawing.Point(244, 1);
            this.btnOptions.Margin = new System.Windows.Forms.Padding(0);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOptions.Size = new System.Drawing.Size(121, 26);
            this.btnOptions.TabIndex = 203;
            this.btnOptions.Text = "Options";
            this.btnOptions.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnOptions.TextShadow = System.Drawing.Color.Black;
            this.btnOptions.TextShadowShow = false;
            this.btnOptions.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnOptions.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOptions_ClickButtonArea);
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistory.BackColor = System.Drawing.Color.Transparent;
            this.btnHistory.BorderColor = System.Drawing.Color.Transparent;
            this.btnHistory.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker39 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker39.IsActive = false;
            designerRectTracker39.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker39.TrackerRectangle")));
            this.btnHistory.CenterPtTracker = designerRectTracker39;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems29 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems29.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems29.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnHistory.ColorFillBlend = cBlendItems29;
            this.btnHistory.Corners.All = 0;
            this.btnHistory.Corners.LowerLeft = 0;
            this.btnHistory.Corners.LowerRight = 0;
            this.btnHistory.Corners.UpperLeft = 0;
            this.btnHistory.Corners.UpperRight = 0;
            this.btnHistory.FocalPoints.CenterPtX = 1F;
            this.btnHistory.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker40 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker40.IsActive = false;
            designerRectTracker40.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker40.TrackerRectangle")));
            this.btnHistory.FocusPtTracker = designerRectTracker40;
            this.btnHistory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHistory.ForeColor = System.Drawing.Color.Firebrick;
            this.btnHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHistory.ImageIndex = 0;
            this.btnHistory.ImageSize = new System.Drawing.Size(36, 36);
            this.btnHistory.Location = new System.Drawing.Point(123, 1);
            this.btnHistory.Margin = new System.Windows.Forms.Padding(0);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHistory.Size = new System.Drawing.Size(120, 26);
            this.btnHistory.TabIndex = 202;
            this.btnHistory.Text = "History";
            this.btnHistory.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnHistory.TextShadow = System.Drawing.Color.Black;
            this.btnHistory.TextShadowShow = false;
            this.btnHistory.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnHistory.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnHistory_ClickButtonArea);
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnInfo.BorderColor = System.Drawing.Color.Transparent;
            this.btnInfo.BorderShow = false;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker41 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker41.IsActive = false;
            designerRectTracker41.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker41.TrackerRectangle")));
            this.btnInfo.CenterPtTracker = designerRectTracker41;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems30 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems30.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItems30.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnInfo.ColorFillBlend = cBlendItems30;
            this.btnInfo.Corners.All = 0;
            this.btnInfo.Corners.LowerLeft = 0;
            this.btnInfo.Corners.LowerRight = 0;
            this.btnInfo.Corners.UpperLeft = 0;
            this.btnInfo.Corners.UpperRight = 0;
            this.btnInfo.FocalPoints.CenterPtX = 1F;
            this.btnInfo.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker42 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker42.IsActive = false;
            designerRectTracker42.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker42.TrackerRectangle")));
            this.btnInfo.FocusPtTracker = designerRectTracker42;
            this.btnInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfo.ForeColor = System.Drawing.Color.Black;
            this.btnInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInfo.ImageIndex = 0;
            this.btnInfo.ImageSize = new System.Drawing.Size(36, 36);
            this.btnInfo.Location = new System.Drawing.Point(3, 1);
            this.btnInfo.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInfo.Size = new System.Drawing.Size(120, 26);
            this.btnInfo.TabIndex = 201;
            this.btnInfo.Text = "Info";
            this.btnInfo.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnInfo.TextShadow = System.Drawing.Color.Black;
            this.btnInfo.TextShadowShow = false;
            this.btnInfo.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnInfo.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnInfo_ClickButtonArea);
            // 
            // MainTabCustomers
            // 
            this.MainTabCustomers.Controls.Add(this.CustomerInfo);
            this.MainTabCustomers.Controls.Add(this.CustomerHistory);
            this.MainTabCustomers.Controls.Add(this.CustomerOptions);
            this.MainTabCustomers.Location = new System.Drawing.Point(3, 198);
            this.MainTabCustomers.Name = "MainTabCustomers";
            this.MainTabCustomers.SelectedIndex = 0;
            this.MainTabCustomers.Size = new System.Drawing.Size(375, 404);
            this.MainTabCustomers.TabIndex = 5;
            // 
            // CustomerInfo
            // 
            this.CustomerInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.CustomerInfo.Controls.Add(this.txtBuildingName);
            this.CustomerInfo.Controls.Add(this.btnNoteKeyboard);
            this.CustomerInfo.Controls.Add(this.btnTownKeyboard);
            this.CustomerInfo.Controls.Add(this.btnStreetKeyboard);
            this.CustomerInfo.Controls.Add(this.btnBuildingKeyboard);
            this.CustomerInfo.Controls.Add(this.btnHouseNoKeyboard);
            this.CustomerInfo.Controls.Add(this.btnPostCodeKeyboard);
            this.CustomerInfo.Controls.Add(this.btnFlatKeyboard);
            this.CustomerInfo.Controls.Add(this.btnNameKeyboard);
            this.CustomerInfo.Controls.Add(this.btnSave);
            this.CustomerInfo.Controls.Add(this.btnNewAddress);
            this.CustomerInfo.Controls.Add(this.NewCustomerlbl);
            this.CustomerInfo.Controls.Add(this.btnDirections);
            this.CustomerInfo.Controls.Add(this.txtComments);
            this.CustomerInfo.Controls.Add(this.lblmanagernotes);
            this.CustomerInfo.Controls.Add(this.txtStreet);
            this.CustomerInfo.Controls.Add(this.txtHouseNo);
            this.CustomerInfo.Controls.Add(this.lblstreet);
            this.CustomerInfo.Controls.Add(this.lblhouseNo);
            this.CustomerInfo.Controls.Add(this.txtFlatNo);
            this.CustomerInfo.Controls.Add(this.lblflat);
            this.CustomerInfo.Controls.Add(this.SearchPostCodebtn);
            this.CustomerInfo.Controls.Add(this.groupBox6);
            this.CustomerInfo.Controls.Add(this.txtCity);
            this.CustomerInfo.Controls.Add(this.txtCustomerName);
            this.CustomerInfo.Controls.Add(this.txtPostCode);
            this.CustomerInfo.Controls.Add(this.lblbuildingname);
            this.CustomerInfo.Controls.Add(this.lbltown);
            this.CustomerInfo.Controls.Add(this.lblCustomerName);
            this.CustomerInfo.Controls.Add(this.lblpostcode);
            this.CustomerInfo.Location = new System.Drawing.Point(4, 25);
            this.CustomerInfo.Name = "CustomerInfo";
            this.CustomerInfo.Padding = new System.Windows.Forms.Padding(3);
            this.CustomerInfo.Size = new System.Drawing.Size(367, 375);
            this.CustomerInfo.TabIndex = 0;
            this.CustomerInfo.Text = "Details";
            // 
            // txtBuildingName
            // 
            this.txtBuildingName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuildingName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuildingName.Location = new System.Drawing.Point(95, 150);
            this.txtBuildingName.Name = "txtBuildingName";
            this.txtBuildingName.Size = new System.Drawing.Size(221, 21);
            this.txtBuildingName.TabIndex = 192;
            // 
            // btnNoteKeyboard
            // 
            this.btnNoteKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNoteKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnNoteKeyboard.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker43 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker43.IsActive = false;
            designerRectTracker43.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker43.TrackerRectangle")));
            this.btnNoteKeyboard.CenterPtTracker = designerRectTracker43;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems31 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems31.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItems31.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnNoteKeyboard.ColorFillBlend = cBlendItems31;
            this.btnNoteKeyboard.Corners.All = 0;
            this.btnNoteKeyboard.Corners.LowerLeft = 0;
            this.btnNoteKeyboard.Corners.LowerRight = 0;
            this.btnNoteKeyboard.Corners.UpperLeft = 0;
            this.btnNoteKeyboard.Corners.UpperRight = 0;
            this.btnNoteKeyboard.FocalPoints.CenterPtX = 1F;
            this.btnNoteKeyboard.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker44 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker44.IsActive = false;
            designerRectTracker44.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker44.TrackerRectangle")));
            this.btnNoteKeyboard.FocusPtTracker = designerRectTracker44;
            this.btnNoteKeyboard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoteKeyboard.Image = ((System.Drawing.Image)(resources.GetObject("btnNoteKeyboard.Image")));
            this.btnNoteKeyboard.ImageIndex = 0;
            this.btnNoteKeyboard.ImageSize = new System.Drawing.Size(24, 24);
            this.btnNoteKeyboard.Location = new System.Drawing.Point(322, 238);
            this.btnNoteKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnNoteKeyboard.Name = "btnNoteKeyboard";
            this.btnNoteKeyboard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNoteKeyboard.Size = new System.Drawing.Size(39, 24);
            this.btnNoteKeyboard.TabIndex = 191;
            this.btnNoteKeyboard.Text = "";
            this.btnNoteKeyboard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnNoteKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnNoteKeyboard.TextShadowShow = false;
            this.btnNoteKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnNoteKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnNoteKeyboard_ClickButtonArea);
            // 
            // btnTownKeyboard
            // 
            this.btnTownKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTownKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnTownKeyboard.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker45 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker45.IsActive = false;
            designerRectTracker45.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker45.TrackerRectangle")));
            this.btnTownKeyboard.CenterPtTracker = designerRectTracker45;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems32 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems32.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItems32.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnTownKeyboard.ColorFillBlend = cBlendItems32;
            this.btnTownKeyboard.Corners.All = 0;
            this.btnTownKeyboard.Corners.LowerLeft = 0;
            this.btnTownKeyboard.Corners.LowerRight = 0;
            this.btnTownKeyboard.Corners.UpperLeft = 0;
            this.btnTownKeyboard.Corners.UpperRight = 0;
            this.btnTownKeyboard.FocalPoints.CenterPtX = 1F;
            this.btnTownKeyboard.FocalPoints.CenterPtY = 0.6428571F;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker46 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker46.IsActive = false;
            designerRectTracker46.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker46.TrackerRectangle")));
            this.btnTownKeyboard.FocusPtTracker = designerRectTracker46;
            this.btnTownKeyboard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTownKeyboard.Image = ((System.Drawing.Image)(resources.GetObject("btnTownKeyboard.Image")));
            this.btnTownKeyboard.ImageIndex = 0;
            this.btnTownKeyboard.ImageSize = new System.Drawing.Size(24, 24);
            this.btnTownKeyboard.Location = new System.Drawing.Point(322, 208);
            this.btnTownKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnTownKeyboard.Name = "btnTownKeyboard";
            this.btnTownKeyboard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTownKeyboard.Size = new System.Drawing.Size(39, 24);
            this.btnTownKeyboard.TabIndex = 190;
            this.btnTownKeyboard.Text = "";
            this.btnTownKeyboard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnTownKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnTownKeyboard.TextShadowShow = false;
            this.btnTownKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnTownKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnTownKeyboard_ClickButtonArea);
            // 
            // btnStreetKeyboard
            // 
            this.btnStreetKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStreetKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnStreetKeyboard.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker47 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            designerRectTracker47.IsActive = false;
            designerRectTracker47.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker47.TrackerRectangle")));
            this.btnStreetKeyboard.CenterPtTracker = designerRectTracker47;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems33 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItems33.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItems33.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnStreetKeyboard.ColorFillBlend = cBlendItems33;
            this.btnStreetKeyboard.Corners.All = 0;
            this.btnStreetKeyboard.Corners.LowerLeft = 0;
            this.btnStreetKeyboard.Corners.LowerRight = 0;
            this.btnStreetKeyboard.Corners.UpperLeft = 0;
            this.btnStreetKeyboard.Corners.UpperRight = 0;
            this.btnStreetKeyboard.FocalPoints.CenterPtX = 1F;
            this.btnStreetKeyboard.FocalPoints.CenterPtY = 0.6428571F;
        }
        #endregion
    }
}
