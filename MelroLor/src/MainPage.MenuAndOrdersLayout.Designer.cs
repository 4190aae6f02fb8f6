using System.Drawing;
using MelroLor.SharedObjects.Controls.ExButton;
using EasyPosButtonLib;

namespace MelroLor.Forms
{
    public partial class MainPage
    {
        private void InitializeMenuAndOrdersLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPage));
            cBlendItems cBlendItems9 = new cBlendItems();
            DesignerRectTracker designerRectTracker68 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker69 = new DesignerRectTracker();
            cBlendItems cBlendItems10 = new cBlendItems();
            DesignerRectTracker designerRectTracker70 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker71 = new DesignerRectTracker();
            cBlendItems cBlendItems11 = new cBlendItems();
            DesignerRectTracker designerRectTracker72 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker73 = new DesignerRectTracker();
            cBlendItems cBlendItems12 = new cBlendItems();
            DesignerRectTracker designerRectTracker74 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker75 = new DesignerRectTracker();
            cBlendItems cBlendItems13 = new cBlendItems();
            DesignerRectTracker designerRectTracker76 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker77 = new DesignerRectTracker();
            cBlendItems cBlendItems14 = new cBlendItems();
            DesignerRectTracker designerRectTracker78 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker79 = new DesignerRectTracker();
            cBlendItems cBlendItems15 = new cBlendItems();
            DesignerRectTracker designerRectTracker80 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker81 = new DesignerRectTracker();
            cBlendItems cBlendItems16 = new cBlendItems();
            DesignerRectTracker designerRectTracker82 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker83 = new DesignerRectTracker();
            cBlendItems cBlendItems17 = new cBlendItems();
            DesignerRectTracker designerRectTracker84 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker85 = new DesignerRectTracker();
            cBlendItems cBlendItems18 = new cBlendItems();
            DesignerRectTracker designerRectTracker86 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker87 = new DesignerRectTracker();
            cBlendItems cBlendItems19 = new cBlendItems();
            DesignerRectTracker designerRectTracker88 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker89 = new DesignerRectTracker();
            cBlendItems cBlendItems20 = new cBlendItems();
            DesignerRectTracker designerRectTracker90 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker91 = new DesignerRectTracker();
            cBlendItems cBlendItems21 = new cBlendItems();
            DesignerRectTracker designerRectTracker92 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker93 = new DesignerRectTracker();
            cBlendItems cBlendItems22 = new cBlendItems();
            DesignerRectTracker designerRectTracker94 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker95 = new DesignerRectTracker();
            cBlendItems cBlendItems23 = new cBlendItems();
            DesignerRectTracker designerRectTracker96 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker97 = new DesignerRectTracker();
            cBlendItems cBlendItems24 = new cBlendItems();
            DesignerRectTracker designerRectTracker98 = new DesignerRectTracker();
            cBlendItems9.iColor = new Color[] {
        Color.WhiteSmoke,
        Color.WhiteSmoke,
        Color.WhiteSmoke};
            cBlendItems9.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnK.ColorFillBlend = cBlendItems9;
            this.btnK.Corners.All = 0;
            this.btnK.Corners.LowerLeft = 0;
            this.btnK.Corners.LowerRight = 0;
            this.btnK.Corners.UpperLeft = 0;
            this.btnK.Corners.UpperRight = 0;
            this.btnK.FocalPoints.CenterPtX = 1F;
            this.btnK.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker68.IsActive = false;
            designerRectTracker68.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker68.TrackerRectangle")));
            this.btnK.FocusPtTracker = designerRectTracker68;
            this.btnK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnK.Image = ((System.Drawing.Image)(resources.GetObject("btnK.Image")));
            this.btnK.ImageIndex = 0;
            this.btnK.ImageSize = new System.Drawing.Size(24, 24);
            this.btnK.Location = new System.Drawing.Point(241, 38);
            this.btnK.Margin = new System.Windows.Forms.Padding(0);
            this.btnK.Name = "btnK";
            this.btnK.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnK.Size = new System.Drawing.Size(39, 24);
            this.btnK.TabIndex = 183;
            this.btnK.Text = "";
            this.btnK.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnK.TextShadow = System.Drawing.Color.Black;
            this.btnK.TextShadowShow = false;
            this.btnK.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnK.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnK_ClickButtonArea);
            this.btnClearTelephone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearTelephone.BackColor = System.Drawing.Color.Transparent;
            this.btnClearTelephone.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker69.IsActive = false;
            designerRectTracker69.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker69.TrackerRectangle")));
            this.btnClearTelephone.CenterPtTracker = designerRectTracker69;
            cBlendItems10.iColor = new Color[] {
        Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(153))))),
        Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(153))))),
        Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(153)))))};
            cBlendItems10.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClearTelephone.ColorFillBlend = cBlendItems10;
            this.btnClearTelephone.Corners.All = 0;
            this.btnClearTelephone.Corners.LowerLeft = 0;
            this.btnClearTelephone.Corners.LowerRight = 0;
            this.btnClearTelephone.Corners.UpperLeft = 0;
            this.btnClearTelephone.Corners.UpperRight = 0;
            this.btnClearTelephone.FocalPoints.CenterPtX = 1F;
            this.btnClearTelephone.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker70.IsActive = false;
            designerRectTracker70.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker70.TrackerRectangle")));
            this.btnClearTelephone.FocusPtTracker = designerRectTracker70;
            this.btnClearTelephone.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearTelephone.ImageIndex = 0;
            this.btnClearTelephone.Location = new System.Drawing.Point(284, 38);
            this.btnClearTelephone.Margin = new System.Windows.Forms.Padding(0);
            this.btnClearTelephone.Name = "btnClearTelephone";
            this.btnClearTelephone.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearTelephone.Size = new System.Drawing.Size(77, 27);
            this.btnClearTelephone.TabIndex = 182;
            this.btnClearTelephone.Text = "CLEAR";
            this.btnClearTelephone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearTelephone.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClearTelephone.TextShadow = System.Drawing.Color.Black;
            this.btnClearTelephone.TextShadowShow = false;
            this.btnClearTelephone.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClearTelephone.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnClearTelephone_ClickButtonArea);
            this.txtTelNumber.BackColor = System.Drawing.SystemColors.Info;
            this.txtTelNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelNumber.ForeColor = System.Drawing.Color.Black;
            this.txtTelNumber.Location = new System.Drawing.Point(10, 39);
            this.txtTelNumber.Name = "txtTelNumber";
            this.txtTelNumber.Size = new System.Drawing.Size(226, 23);
            this.txtTelNumber.TabIndex = 1;
            this.txtTelNumber.TextChanged += new System.EventHandler(this.TelNumber_TextChanged);
            this.txtTelNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TelNumber_KeyUp);
            this.pnlPhoneLines.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.pnlPhoneLines.Location = new System.Drawing.Point(3, 6);
            this.pnlPhoneLines.Name = "pnlPhoneLines";
            this.pnlPhoneLines.Size = new System.Drawing.Size(368, 110);
            this.pnlPhoneLines.TabIndex = 2;
            this.pnlPhoneLines.TabStop = false;
            this.pnlPhoneLines.Text = "PHONE LINES";
            this.pnlOffersMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOffersMenu.AutoScroll = true;
            this.pnlOffersMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlOffersMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlOffersMenu.Location = new System.Drawing.Point(181, 52);
            this.pnlOffersMenu.Name = "pnlOffersMenu";
            this.pnlOffersMenu.Size = new System.Drawing.Size(675, 740);
            this.pnlOffersMenu.TabIndex = 2;
            this.pnlOffersMenu.Visible = false;
            this.pnlMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMenu.AutoScroll = true;
            this.pnlMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMenu.Location = new System.Drawing.Point(180, 51);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(678, 741);
            this.pnlMenu.TabIndex = 1;
            this.pnlCategories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlCategories.AutoScroll = true;
            this.pnlCategories.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.pnlCategories.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCategories.Location = new System.Drawing.Point(5, 51);
            this.pnlCategories.Name = "pnlCategories";
            this.pnlCategories.Size = new System.Drawing.Size(172, 741);
            this.pnlCategories.TabIndex = 0;
            this.pnlOfferCategories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlOfferCategories.AutoScroll = true;
            this.pnlOfferCategories.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.pnlOfferCategories.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlOfferCategories.Location = new System.Drawing.Point(5, 51);
            this.pnlOfferCategories.Name = "pnlOfferCategories";
            this.pnlOfferCategories.Size = new System.Drawing.Size(172, 741);
            this.pnlOfferCategories.TabIndex = 1;
            this.pnlOfferCategories.Visible = false;
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.panel4.Controls.Add(this.btnQuickOrder);
            this.panel4.Controls.Add(this.btnQuickFind);
            this.panel4.Controls.Add(this.btnOffersMode);
            this.panel4.Controls.Add(this.btnEatInMode);
            this.panel4.Controls.Add(this.btnTakeawayMode);
            this.panel4.Controls.Add(this.btnCollectionMode);
            this.panel4.Controls.Add(this.btnDeliveryMode);
            this.panel4.Controls.Add(this.btnMenuMode);
            this.panel4.Location = new System.Drawing.Point(-1, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1255, 45);
            this.panel4.TabIndex = 5;
            this.btnQuickOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnQuickOrder.BorderColor = System.Drawing.Color.Transparent;
            this.btnQuickOrder.BorderShow = false;
            designerRectTracker71.IsActive = false;
            designerRectTracker71.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker71.TrackerRectangle")));
            this.btnQuickOrder.CenterPtTracker = designerRectTracker71;
            cBlendItems11.iColor = new Color[] {
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems11.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnQuickOrder.ColorFillBlend = cBlendItems11;
            this.btnQuickOrder.Corners.All = 0;
            this.btnQuickOrder.Corners.LowerLeft = 0;
            this.btnQuickOrder.Corners.LowerRight = 0;
            this.btnQuickOrder.Corners.UpperLeft = 0;
            this.btnQuickOrder.Corners.UpperRight = 0;
            this.btnQuickOrder.FocalPoints.CenterPtX = 1F;
            this.btnQuickOrder.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker72.IsActive = false;
            designerRectTracker72.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker72.TrackerRectangle")));
            this.btnQuickOrder.FocusPtTracker = designerRectTracker72;
            this.btnQuickOrder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuickOrder.ForeColor = System.Drawing.Color.Firebrick;
            this.btnQuickOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuickOrder.ImageIndex = 0;
            this.btnQuickOrder.ImageSize = new System.Drawing.Size(36, 36);
            this.btnQuickOrder.Location = new System.Drawing.Point(947, 1);
            this.btnQuickOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuickOrder.Name = "btnQuickOrder";
            this.btnQuickOrder.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQuickOrder.Size = new System.Drawing.Size(114, 42);
            this.btnQuickOrder.TabIndex = 203;
            this.btnQuickOrder.Text = "Quick Order";
            this.btnQuickOrder.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnQuickOrder.TextShadow = System.Drawing.Color.Black;
            this.btnQuickOrder.TextShadowShow = false;
            this.btnQuickOrder.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnQuickOrder.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnQuickOrder_ClickButtonArea);
            this.btnQuickFind.BackColor = System.Drawing.Color.Transparent;
            this.btnQuickFind.BorderColor = System.Drawing.Color.Transparent;
            this.btnQuickFind.BorderShow = false;
            designerRectTracker73.IsActive = false;
            designerRectTracker73.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker73.TrackerRectangle")));
            this.btnQuickFind.CenterPtTracker = designerRectTracker73;
            cBlendItems12.iColor = new Color[] {
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems12.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnQuickFind.ColorFillBlend = cBlendItems12;
            this.btnQuickFind.Corners.All = 0;
            this.btnQuickFind.Corners.LowerLeft = 0;
            this.btnQuickFind.Corners.LowerRight = 0;
            this.btnQuickFind.Corners.UpperLeft = 0;
            this.btnQuickFind.Corners.UpperRight = 0;
            this.btnQuickFind.FocalPoints.CenterPtX = 1F;
            this.btnQuickFind.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker74.IsActive = false;
            designerRectTracker74.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker74.TrackerRectangle")));
            this.btnQuickFind.FocusPtTracker = designerRectTracker74;
            this.btnQuickFind.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuickFind.ForeColor = System.Drawing.Color.Firebrick;
            this.btnQuickFind.Image = ((System.Drawing.Image)(resources.GetObject("btnQuickFind.Image")));
            this.btnQuickFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuickFind.ImageIndex = 0;
            this.btnQuickFind.ImageSize = new System.Drawing.Size(36, 36);
            this.btnQuickFind.Location = new System.Drawing.Point(783, 1);
            this.btnQuickFind.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuickFind.Name = "btnQuickFind";
            this.btnQuickFind.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQuickFind.Size = new System.Drawing.Size(164, 42);
            this.btnQuickFind.TabIndex = 202;
            this.btnQuickFind.Text = "Quick Find";
            this.btnQuickFind.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnQuickFind.TextShadow = System.Drawing.Color.Black;
            this.btnQuickFind.TextShadowShow = false;
            this.btnQuickFind.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnQuickFind.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnQuickFind_ClickButtonArea_1);
            this.btnOffersMode.BackColor = System.Drawing.Color.Transparent;
            this.btnOffersMode.BorderColor = System.Drawing.Color.Transparent;
            this.btnOffersMode.BorderShow = false;
            designerRectTracker75.IsActive = false;
            designerRectTracker75.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker75.TrackerRectangle")));
            this.btnOffersMode.CenterPtTracker = designerRectTracker75;
            cBlendItems13.iColor = new Color[] {
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems13.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnOffersMode.ColorFillBlend = cBlendItems13;
            this.btnOffersMode.Corners.All = 0;
            this.btnOffersMode.Corners.LowerLeft = 0;
            this.btnOffersMode.Corners.LowerRight = 0;
            this.btnOffersMode.Corners.UpperLeft = 0;
            this.btnOffersMode.Corners.UpperRight = 0;
            this.btnOffersMode.FocalPoints.CenterPtX = 1F;
            this.btnOffersMode.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker76.IsActive = false;
            designerRectTracker76.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker76.TrackerRectangle")));
            this.btnOffersMode.FocusPtTracker = designerRectTracker76;
            this.btnOffersMode.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOffersMode.ForeColor = System.Drawing.Color.Firebrick;
            this.btnOffersMode.Image = ((System.Drawing.Image)(resources.GetObject("btnOffersMode.Image")));
            this.btnOffersMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOffersMode.ImageIndex = 0;
            this.btnOffersMode.ImageSize = new System.Drawing.Size(36, 36);
            this.btnOffersMode.Location = new System.Drawing.Point(0, 1);
            this.btnOffersMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnOffersMode.Name = "btnOffersMode";
            this.btnOffersMode.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOffersMode.Size = new System.Drawing.Size(178, 42);
            this.btnOffersMode.TabIndex = 201;
            this.btnOffersMode.Text = "OFFERS";
            this.btnOffersMode.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnOffersMode.TextShadow = System.Drawing.Color.Black;
            this.btnOffersMode.TextShadowShow = false;
            this.btnOffersMode.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnOffersMode.Visible = false;
            this.btnOffersMode.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnOffersMode_ClickButtonArea);
            this.btnEatInMode.BackColor = System.Drawing.Color.Transparent;
            this.btnEatInMode.BorderColor = System.Drawing.Color.Transparent;
            this.btnEatInMode.BorderShow = false;
            designerRectTracker77.IsActive = false;
            designerRectTracker77.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker77.TrackerRectangle")));
            this.btnEatInMode.CenterPtTracker = designerRectTracker77;
            cBlendItems14.iColor = new Color[] {
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems14.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnEatInMode.ColorFillBlend = cBlendItems14;
            this.btnEatInMode.Corners.All = 0;
            this.btnEatInMode.Corners.LowerLeft = 0;
            this.btnEatInMode.Corners.LowerRight = 0;
            this.btnEatInMode.Corners.UpperLeft = 0;
            this.btnEatInMode.Corners.UpperRight = 0;
            this.btnEatInMode.FocalPoints.CenterPtX = 1F;
            this.btnEatInMode.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker78.IsActive = false;
            designerRectTracker78.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker78.TrackerRectangle")));
            this.btnEatInMode.FocusPtTracker = designerRectTracker78;
            this.btnEatInMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatInMode.ForeColor = System.Drawing.Color.Firebrick;
            this.btnEatInMode.Image = ((System.Drawing.Image)(resources.GetObject("btnEatInMode.Image")));
            this.btnEatInMode.ImageIndex = 0;
            this.btnEatInMode.ImageSize = new System.Drawing.Size(48, 48);
            this.btnEatInMode.Location = new System.Drawing.Point(631, 1);
            this.btnEatInMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnEatInMode.Name = "btnEatInMode";
            this.btnEatInMode.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEatInMode.Size = new System.Drawing.Size(134, 42);
            this.btnEatInMode.TabIndex = 198;
            this.btnEatInMode.Text = "EAT-IN";
            this.btnEatInMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEatInMode.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnEatInMode.TextShadow = System.Drawing.Color.Black;
            this.btnEatInMode.TextShadowShow = false;
            this.btnEatInMode.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnEatInMode.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnEatInMode_ClickButtonArea);
            this.btnTakeawayMode.BackColor = System.Drawing.Color.Transparent;
            this.btnTakeawayMode.BorderColor = System.Drawing.Color.Transparent;
            this.btnTakeawayMode.BorderShow = false;
            designerRectTracker79.IsActive = false;
            designerRectTracker79.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker79.TrackerRectangle")));
            this.btnTakeawayMode.CenterPtTracker = designerRectTracker79;
            cBlendItems15.iColor = new Color[] {
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems15.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnTakeawayMode.ColorFillBlend = cBlendItems15;
            this.btnTakeawayMode.Corners.All = 0;
            this.btnTakeawayMode.Corners.LowerLeft = 0;
            this.btnTakeawayMode.Corners.LowerRight = 0;
            this.btnTakeawayMode.Corners.UpperLeft = 0;
            this.btnTakeawayMode.Corners.UpperRight = 0;
            this.btnTakeawayMode.FocalPoints.CenterPtX = 1F;
            this.btnTakeawayMode.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker80.IsActive = false;
            designerRectTracker80.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker80.TrackerRectangle")));
            this.btnTakeawayMode.FocusPtTracker = designerRectTracker80;
            this.btnTakeawayMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTakeawayMode.ForeColor = System.Drawing.Color.Firebrick;
            this.btnTakeawayMode.Image = ((System.Drawing.Image)(resources.GetObject("btnTakeawayMode.Image")));
            this.btnTakeawayMode.ImageIndex = 0;
            this.btnTakeawayMode.ImageSize = new System.Drawing.Size(48, 48);
            this.btnTakeawayMode.Location = new System.Drawing.Point(485, 1);
            this.btnTakeawayMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnTakeawayMode.Name = "btnTakeawayMode";
            this.btnTakeawayMode.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTakeawayMode.Size = new System.Drawing.Size(142, 42);
            this.btnTakeawayMode.TabIndex = 197;
            this.btnTakeawayMode.Text = "TAKEAWAY";
            this.btnTakeawayMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTakeawayMode.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnTakeawayMode.TextShadow = System.Drawing.Color.Black;
            this.btnTakeawayMode.TextShadowShow = false;
            this.btnTakeawayMode.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnTakeawayMode.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnTakeawayMode_ClickButtonArea);
            this.btnCollectionMode.BackColor = System.Drawing.Color.Transparent;
            this.btnCollectionMode.BorderColor = System.Drawing.Color.Transparent;
            this.btnCollectionMode.BorderShow = false;
            designerRectTracker81.IsActive = false;
            designerRectTracker81.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker81.TrackerRectangle")));
            this.btnCollectionMode.CenterPtTracker = designerRectTracker81;
            cBlendItems16.iColor = new Color[] {
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems16.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnCollectionMode.ColorFillBlend = cBlendItems16;
            this.btnCollectionMode.Corners.All = 0;
            this.btnCollectionMode.Corners.LowerLeft = 0;
            this.btnCollectionMode.Corners.LowerRight = 0;
            this.btnCollectionMode.Corners.UpperLeft = 0;
            this.btnCollectionMode.Corners.UpperRight = 0;
            this.btnCollectionMode.FocalPoints.CenterPtX = 0.9868421F;
            this.btnCollectionMode.FocalPoints.CenterPtY = 0.5952381F;
            designerRectTracker82.IsActive = false;
            designerRectTracker82.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker82.TrackerRectangle")));
            this.btnCollectionMode.FocusPtTracker = designerRectTracker82;
            this.btnCollectionMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCollectionMode.ForeColor = System.Drawing.Color.Firebrick;
            this.btnCollectionMode.Image = ((System.Drawing.Image)(resources.GetObject("btnCollectionMode.Image")));
            this.btnCollectionMode.ImageIndex = 0;
            this.btnCollectionMode.ImageSize = new System.Drawing.Size(48, 48);
            this.btnCollectionMode.Location = new System.Drawing.Point(312, 1);
            this.btnCollectionMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnCollectionMode.Name = "btnCollectionMode";
            this.btnCollectionMode.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCollectionMode.Size = new System.Drawing.Size(162, 42);
            this.btnCollectionMode.TabIndex = 196;
            this.btnCollectionMode.Text = "COLLECTION";
            this.btnCollectionMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCollectionMode.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnCollectionMode.TextShadow = System.Drawing.Color.Black;
            this.btnCollectionMode.TextShadowShow = false;
            this.btnCollectionMode.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCollectionMode.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnCollectionMode_ClickButtonArea);
            this.btnDeliveryMode.BackColor = System.Drawing.Color.Transparent;
            this.btnDeliveryMode.BorderColor = System.Drawing.Color.Transparent;
            this.btnDeliveryMode.BorderShow = false;
            designerRectTracker83.IsActive = false;
            designerRectTracker83.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker83.TrackerRectangle")));
            this.btnDeliveryMode.CenterPtTracker = designerRectTracker83;
            cBlendItems17.iColor = new Color[] {
        Color.WhiteSmoke,
        Color.WhiteSmoke,
        Color.WhiteSmoke};
            cBlendItems17.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDeliveryMode.ColorFillBlend = cBlendItems17;
            this.btnDeliveryMode.Corners.All = 0;
            this.btnDeliveryMode.Corners.LowerLeft = 0;
            this.btnDeliveryMode.Corners.LowerRight = 0;
            this.btnDeliveryMode.Corners.UpperLeft = 0;
            this.btnDeliveryMode.Corners.UpperRight = 0;
            this.btnDeliveryMode.FocalPoints.CenterPtX = 1F;
            this.btnDeliveryMode.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker84.IsActive = false;
            designerRectTracker84.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker84.TrackerRectangle")));
            this.btnDeliveryMode.FocusPtTracker = designerRectTracker84;
            this.btnDeliveryMode.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryMode.ForeColor = System.Drawing.Color.Black;
            this.btnDeliveryMode.Image = ((System.Drawing.Image)(resources.GetObject("btnDeliveryMode.Image")));
            this.btnDeliveryMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeliveryMode.ImageIndex = 0;
            this.btnDeliveryMode.ImageSize = new System.Drawing.Size(48, 48);
            this.btnDeliveryMode.Location = new System.Drawing.Point(178, 1);
            this.btnDeliveryMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeliveryMode.Name = "btnDeliveryMode";
            this.btnDeliveryMode.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryMode.Size = new System.Drawing.Size(134, 42);
            this.btnDeliveryMode.TabIndex = 195;
            this.btnDeliveryMode.Text = "DELIVERY";
            this.btnDeliveryMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeliveryMode.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnDeliveryMode.TextShadow = System.Drawing.Color.Black;
            this.btnDeliveryMode.TextShadowShow = false;
            this.btnDeliveryMode.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDeliveryMode.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnDeliveryMode_ClickButtonArea);
            this.btnMenuMode.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuMode.BorderColor = System.Drawing.Color.Transparent;
            this.btnMenuMode.BorderShow = false;
            designerRectTracker85.IsActive = false;
            designerRectTracker85.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker85.TrackerRectangle")));
            this.btnMenuMode.CenterPtTracker = designerRectTracker85;
            cBlendItems18.iColor = new Color[] {
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems18.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnMenuMode.ColorFillBlend = cBlendItems18;
            this.btnMenuMode.Corners.All = 0;
            this.btnMenuMode.Corners.LowerLeft = 0;
            this.btnMenuMode.Corners.LowerRight = 0;
            this.btnMenuMode.Corners.UpperLeft = 0;
            this.btnMenuMode.Corners.UpperRight = 0;
            this.btnMenuMode.FocalPoints.CenterPtX = 1F;
            this.btnMenuMode.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker86.IsActive = false;
            designerRectTracker86.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker86.TrackerRectangle")));
            this.btnMenuMode.FocusPtTracker = designerRectTracker86;
            this.btnMenuMode.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuMode.ForeColor = System.Drawing.Color.Black;
            this.btnMenuMode.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuMode.Image")));
            this.btnMenuMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMenuMode.ImageIndex = 0;
            this.btnMenuMode.ImageSize = new System.Drawing.Size(36, 36);
            this.btnMenuMode.Location = new System.Drawing.Point(1, 1);
            this.btnMenuMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuMode.Name = "btnMenuMode";
            this.btnMenuMode.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuMode.Size = new System.Drawing.Size(177, 42);
            this.btnMenuMode.TabIndex = 194;
            this.btnMenuMode.Text = "MENU";
            this.btnMenuMode.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnMenuMode.TextShadow = System.Drawing.Color.Black;
            this.btnMenuMode.TextShadowShow = false;
            this.btnMenuMode.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnMenuMode.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnMenuMode_ClickButtonArea);
            this.MenusTab.BackColor = System.Drawing.Color.SteelBlue;
            this.MenusTab.Controls.Add(this.pnlMenuSelection);
            this.MenusTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenusTab.Location = new System.Drawing.Point(4, 27);
            this.MenusTab.Name = "MenusTab";
            this.MenusTab.Size = new System.Drawing.Size(1255, 851);
            this.MenusTab.TabIndex = 4;
            this.MenusTab.Text = "       Menus       ";
            this.pnlMenuSelection.AutoScroll = true;
            this.pnlMenuSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.pnlMenuSelection.Controls.Add(this.label11);
            this.pnlMenuSelection.Controls.Add(this.pictureBox3);
            this.pnlMenuSelection.Location = new System.Drawing.Point(3, 2);
            this.pnlMenuSelection.Name = "pnlMenuSelection";
            this.pnlMenuSelection.Size = new System.Drawing.Size(1336, 703);
            this.pnlMenuSelection.TabIndex = 0;
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Yellow;
            this.label11.Location = new System.Drawing.Point(781, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 18);
            this.label11.TabIndex = 35;
            this.label11.Text = "Welcome ";
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(735, 5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 34;
            this.pictureBox3.TabStop = false;
            this.OrdersTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.OrdersTab.Controls.Add(this.lblOrdersUserName);
            this.OrdersTab.Controls.Add(this.panel11);
            this.OrdersTab.Controls.Add(this.pictureBox1);
            this.OrdersTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrdersTab.Location = new System.Drawing.Point(4, 27);
            this.OrdersTab.Name = "OrdersTab";
            this.OrdersTab.Size = new System.Drawing.Size(1255, 851);
            this.OrdersTab.TabIndex = 2;
            this.OrdersTab.Text = "       Orders       ";
            this.lblOrdersUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrdersUserName.AutoSize = true;
            this.lblOrdersUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrdersUserName.ForeColor = System.Drawing.Color.Yellow;
            this.lblOrdersUserName.Location = new System.Drawing.Point(1042, 14);
            this.lblOrdersUserName.Name = "lblOrdersUserName";
            this.lblOrdersUserName.Size = new System.Drawing.Size(76, 18);
            this.lblOrdersUserName.TabIndex = 35;
            this.lblOrdersUserName.Text = "Welcome ";
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.Controls.Add(this.btnWebOrders);
            this.panel11.Controls.Add(this.btnTakeawayList);
            this.panel11.Controls.Add(this.btnAllOrders);
            this.panel11.Controls.Add(this.btnDeliveryList);
            this.panel11.Controls.Add(this.btnEatInList);
            this.panel11.Controls.Add(this.btnCollectionList);
            this.panel11.Location = new System.Drawing.Point(23, 70);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1145, 664);
            this.panel11.TabIndex = 13;
            this.btnWebOrders.BackColor = System.Drawing.Color.Navy;
            this.btnWebOrders.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker87.IsActive = false;
            designerRectTracker87.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker87.TrackerRectangle")));
            this.btnWebOrders.CenterPtTracker = designerRectTracker87;
            cBlendItems19.iColor = new Color[] {
        Color.Navy,
        Color.Navy,
        Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems19.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnWebOrders.ColorFillBlend = cBlendItems19;
            this.btnWebOrders.Corners.All = 8;
            this.btnWebOrders.Corners.LowerLeft = 8;
            this.btnWebOrders.Corners.LowerRight = 8;
            this.btnWebOrders.Corners.UpperLeft = 8;
            this.btnWebOrders.Corners.UpperRight = 8;
            this.btnWebOrders.FocalPoints.CenterPtX = 0F;
            this.btnWebOrders.FocalPoints.CenterPtY = 0F;
            designerRectTracker88.IsActive = false;
            designerRectTracker88.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker88.TrackerRectangle")));
            this.btnWebOrders.FocusPtTracker = designerRectTracker88;
            this.btnWebOrders.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWebOrders.Image = ((System.Drawing.Image)(resources.GetObject("btnWebOrders.Image")));
            this.btnWebOrders.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWebOrders.ImageIndex = 0;
            this.btnWebOrders.ImageSize = new System.Drawing.Size(256, 256);
            this.btnWebOrders.Location = new System.Drawing.Point(404, 11);
            this.btnWebOrders.Margin = new System.Windows.Forms.Padding(0);
            this.btnWebOrders.Name = "btnWebOrders";
            this.btnWebOrders.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWebOrders.Size = new System.Drawing.Size(350, 150);
            this.btnWebOrders.TabIndex = 13;
            this.btnWebOrders.Text = "Web Orders";
            this.btnWebOrders.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWebOrders.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnWebOrders.TextShadow = System.Drawing.Color.Black;
            this.btnWebOrders.TextShadowShow = false;
            this.btnWebOrders.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnWebOrders.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnWebOrders_ClickButtonArea);
            this.btnTakeawayList.BackColor = System.Drawing.Color.Navy;
            this.btnTakeawayList.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker89.IsActive = false;
            designerRectTracker89.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker89.TrackerRectangle")));
            this.btnTakeawayList.CenterPtTracker = designerRectTracker89;
            cBlendItems20.iColor = new Color[] {
        Color.Navy,
        Color.Navy,
        Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems20.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnTakeawayList.ColorFillBlend = cBlendItems20;
            this.btnTakeawayList.Corners.All = 8;
            this.btnTakeawayList.Corners.LowerLeft = 8;
            this.btnTakeawayList.Corners.LowerRight = 8;
            this.btnTakeawayList.Corners.UpperLeft = 8;
            this.btnTakeawayList.Corners.UpperRight = 8;
            this.btnTakeawayList.FocalPoints.CenterPtX = 0F;
            this.btnTakeawayList.FocalPoints.CenterPtY = 0F;
            designerRectTracker90.IsActive = false;
            designerRectTracker90.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker90.TrackerRectangle")));
            this.btnTakeawayList.FocusPtTracker = designerRectTracker90;
            this.btnTakeawayList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTakeawayList.Image = ((System.Drawing.Image)(resources.GetObject("btnTakeawayList.Image")));
            this.btnTakeawayList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTakeawayList.ImageIndex = 0;
            this.btnTakeawayList.ImageSize = new System.Drawing.Size(128, 128);
            this.btnTakeawayList.Location = new System.Drawing.Point(224, 172);
            this.btnTakeawayList.Margin = new System.Windows.Forms.Padding(0);
            this.btnTakeawayList.Name = "btnTakeawayList";
            this.btnTakeawayList.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTakeawayList.Size = new System.Drawing.Size(170, 150);
            this.btnTakeawayList.TabIndex = 9;
            this.btnTakeawayList.Text = "Takeaway List";
            this.btnTakeawayList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTakeawayList.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnTakeawayList.TextShadow = System.Drawing.Color.Black;
            this.btnTakeawayList.TextShadowShow = false;
            this.btnTakeawayList.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnTakeawayList.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnTakeawayList_ClickButtonArea);
            this.btnAllOrders.BackColor = System.Drawing.Color.Transparent;
            this.btnAllOrders.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker91.IsActive = false;
            designerRectTracker91.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker91.TrackerRectangle")));
            this.btnAllOrders.CenterPtTracker = designerRectTracker91;
            cBlendItems21.iColor = new Color[] {
        Color.Navy,
        Color.Navy,
        Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems21.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnAllOrders.ColorFillBlend = cBlendItems21;
            this.btnAllOrders.Corners.All = 8;
            this.btnAllOrders.Corners.LowerLeft = 8;
            this.btnAllOrders.Corners.LowerRight = 8;
            this.btnAllOrders.Corners.UpperLeft = 8;
            this.btnAllOrders.Corners.UpperRight = 8;
            this.btnAllOrders.FocalPoints.CenterPtX = 0F;
            this.btnAllOrders.FocalPoints.CenterPtY = 0F;
            designerRectTracker92.IsActive = false;
            designerRectTracker92.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker92.TrackerRectangle")));
            this.btnAllOrders.FocusPtTracker = designerRectTracker92;
            this.btnAllOrders.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllOrders.Image = ((System.Drawing.Image)(resources.GetObject("btnAllOrders.Image")));
            this.btnAllOrders.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAllOrders.ImageIndex = 0;
            this.btnAllOrders.ImageSize = new System.Drawing.Size(128, 128);
            this.btnAllOrders.Location = new System.Drawing.Point(44, 11);
            this.btnAllOrders.Margin = new System.Windows.Forms.Padding(0);
            this.btnAllOrders.Name = "btnAllOrders";
            this.btnAllOrders.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAllOrders.Size = new System.Drawing.Size(350, 150);
            this.btnAllOrders.TabIndex = 12;
            this.btnAllOrders.Text = "All Orders";
            this.btnAllOrders.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAllOrders.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnAllOrders.TextShadow = System.Drawing.Color.Black;
            this.btnAllOrders.TextShadowShow = false;
            this.btnAllOrders.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnAllOrders.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnAllOrders_ClickButtonArea);
            this.btnDeliveryList.BackColor = System.Drawing.Color.Navy;
            this.btnDeliveryList.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker93.IsActive = false;
            designerRectTracker93.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker93.TrackerRectangle")));
            this.btnDeliveryList.CenterPtTracker = designerRectTracker93;
            cBlendItems22.iColor = new Color[] {
        Color.Navy,
        Color.Navy,
        Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems22.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDeliveryList.ColorFillBlend = cBlendItems22;
            this.btnDeliveryList.Corners.All = 8;
            this.btnDeliveryList.Corners.LowerLeft = 8;
            this.btnDeliveryList.Corners.LowerRight = 8;
            this.btnDeliveryList.Corners.UpperLeft = 8;
            this.btnDeliveryList.Corners.UpperRight = 8;
            this.btnDeliveryList.FocalPoints.CenterPtX = 0F;
            this.btnDeliveryList.FocalPoints.CenterPtY = 0F;
            designerRectTracker94.IsActive = false;
            designerRectTracker94.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker94.TrackerRectangle")));
            this.btnDeliveryList.FocusPtTracker = designerRectTracker94;
            this.btnDeliveryList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryList.Image = ((System.Drawing.Image)(resources.GetObject("btnDeliveryList.Image")));
            this.btnDeliveryList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDeliveryList.ImageIndex = 0;
            this.btnDeliveryList.ImageSize = new System.Drawing.Size(128, 128);
            this.btnDeliveryList.Location = new System.Drawing.Point(44, 172);
            this.btnDeliveryList.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeliveryList.Name = "btnDeliveryList";
            this.btnDeliveryList.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDeliveryList.Size = new System.Drawing.Size(170, 150);
            this.btnDeliveryList.TabIndex = 8;
            this.btnDeliveryList.Text = "Delivery List";
            this.btnDeliveryList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDeliveryList.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnDeliveryList.TextShadow = System.Drawing.Color.Black;
            this.btnDeliveryList.TextShadowShow = false;
            this.btnDeliveryList.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDeliveryList.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnDeliveryList_ClickButtonArea);
            this.btnEatInList.BackColor = System.Drawing.Color.Navy;
            this.btnEatInList.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker95.IsActive = false;
            designerRectTracker95.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker95.TrackerRectangle")));
            this.btnEatInList.CenterPtTracker = designerRectTracker95;
            cBlendItems23.iColor = new Color[] {
        Color.Navy,
        Color.Navy,
        Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems23.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnEatInList.ColorFillBlend = cBlendItems23;
            this.btnEatInList.Corners.All = 8;
            this.btnEatInList.Corners.LowerLeft = 8;
            this.btnEatInList.Corners.LowerRight = 8;
            this.btnEatInList.Corners.UpperLeft = 8;
            this.btnEatInList.Corners.UpperRight = 8;
            this.btnEatInList.FocalPoints.CenterPtX = 0F;
            this.btnEatInList.FocalPoints.CenterPtY = 0F;
            designerRectTracker96.IsActive = false;
            designerRectTracker96.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker96.TrackerRectangle")));
            this.btnEatInList.FocusPtTracker = designerRectTracker96;
            this.btnEatInList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatInList.Image = ((System.Drawing.Image)(resources.GetObject("btnEatInList.Image")));
            this.btnEatInList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEatInList.ImageIndex = 0;
            this.btnEatInList.ImageSize = new System.Drawing.Size(128, 128);
            this.btnEatInList.Location = new System.Drawing.Point(584, 172);
            this.btnEatInList.Margin = new System.Windows.Forms.Padding(0);
            this.btnEatInList.Name = "btnEatInList";
            this.btnEatInList.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEatInList.Size = new System.Drawing.Size(170, 150);
            this.btnEatInList.TabIndex = 11;
            this.btnEatInList.Text = "Eat-In List";
            this.btnEatInList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEatInList.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnEatInList.TextShadow = System.Drawing.Color.Black;
            this.btnEatInList.TextShadowShow = false;
            this.btnEatInList.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnEatInList.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(this.btnEatInList_ClickButtonArea);
            this.btnCollectionList.BackColor = System.Drawing.Color.Navy;
            this.btnCollectionList.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker97.IsActive = false;
            designerRectTracker97.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker97.TrackerRectangle")));
            this.btnCollectionList.CenterPtTracker = designerRectTracker97;
            cBlendItems24.iColor = new Color[] {
        Color.Navy,
        Color.Navy,
        Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems24.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnCollectionList.ColorFillBlend = cBlendItems24;
            this.btnCollectionList.Corners.All = 8;
            this.btnCollectionList.Corners.LowerLeft = 8;
            this.btnCollectionList.Corners.LowerRight = 8;
            this.btnCollectionList.Corners.UpperLeft = 8;
            this.btnCollectionList.Corners.UpperRight = 8;
            this.btnCollectionList.FocalPoints.CenterPtX = 0F;
            this.btnCollectionList.FocalPoints.CenterPtY = 0F;
            designerRectTracker98.IsActive = false;
            designerRectTracker98.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker98.TrackerRectangle")));
            this.btnCollectionList.FocusPtTracker = designerRectTracker98;
            this.btnCollectionList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCollectionList.Image = ((System.Drawing.Image)(resources.GetObject("btnCollectionList.Image")));
            this.btnCollectionList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCollectionList.ImageIndex = 0;
            this.btnCollectionList.ImageSize = new System.Drawing.Size(128, 128);
            this.btnCollectionList.Location = new System.Drawing.Point(404, 172);
            this.btnCollectionList.Margin = new System.Windows.Forms.Padding(0);
            this.btnCollectionList.Name = "btnCollectionList";
            this.btnCollectionList.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCollectionList.Size = new System.Drawing.Size(170, 150);
            this.btnCollectionList.TabIndex = 10;
            this.btnCollectionList.Text = "Collection List";
            this.btnCollectionList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCollectionList.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnCollectionList.TextShadow = System.Drawing.Color.Black;
            this.btnCollectionList.TextShadowShow = false;
            this.btnCollectionList.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;

        }
    }
}
