namespace MelroLor.Forms
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        /// <summary>
        /// The customer tab's controls: the rest of the details page (name, post code and address boxes
        /// with their keyboard buttons, the delivery group, save, new address and directions), the history
        /// and options pages, and the telephone panel.
        /// </summary>
        private void InitializeCustomerLayout()
        {
            this.btnStreetKeyboard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStreetKeyboard.ImageIndex = 0;
            this.btnStreetKeyboard.Location = new System.Drawing.Point(322, 118);
            this.btnStreetKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnStreetKeyboard.Name = "btnStreetKeyboard";
            this.btnStreetKeyboard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStreetKeyboard.Size = new System.Drawing.Size(39, 24);
            this.btnStreetKeyboard.TabIndex = 189;
            this.btnStreetKeyboard.Text = "...";
            this.btnStreetKeyboard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnStreetKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnStreetKeyboard.TextShadowShow = false;
            this.btnStreetKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnStreetKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnStreetKeyboard_ClickButtonArea);
            // 
            // btnBuildingKeyboard
            // 
            this.btnBuildingKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuildingKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnBuildingKeyboard.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItemsPart3_1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItemsPart3_1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItemsPart3_1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnBuildingKeyboard.ColorFillBlend = cBlendItemsPart3_1;
            this.btnBuildingKeyboard.Corners.All = 0;
            this.btnBuildingKeyboard.Corners.LowerLeft = 0;
            this.btnBuildingKeyboard.Corners.LowerRight = 0;
            this.btnBuildingKeyboard.Corners.UpperLeft = 0;
            this.btnBuildingKeyboard.Corners.UpperRight = 0;
            this.btnBuildingKeyboard.FocalPoints.CenterPtX = 1F;
            this.btnBuildingKeyboard.FocalPoints.CenterPtY = 0.6428571F;
            this.btnBuildingKeyboard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuildingKeyboard.ImageIndex = 0;
            this.btnBuildingKeyboard.Location = new System.Drawing.Point(322, 148);
            this.btnBuildingKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuildingKeyboard.Name = "btnBuildingKeyboard";
            this.btnBuildingKeyboard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBuildingKeyboard.Size = new System.Drawing.Size(39, 24);
            this.btnBuildingKeyboard.TabIndex = 193;
            this.btnBuildingKeyboard.Text = "...";
            this.btnBuildingKeyboard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnBuildingKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnBuildingKeyboard.TextShadowShow = false;
            this.btnBuildingKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnBuildingKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnBuildingKeyboard_ClickButtonArea);
            // 
            // btnHouseNoKeyboard
            // 
            this.btnHouseNoKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseNoKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseNoKeyboard.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItemsPart3_2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItemsPart3_2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItemsPart3_2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnHouseNoKeyboard.ColorFillBlend = cBlendItemsPart3_2;
            this.btnHouseNoKeyboard.Corners.All = 0;
            this.btnHouseNoKeyboard.Corners.LowerLeft = 0;
            this.btnHouseNoKeyboard.Corners.LowerRight = 0;
            this.btnHouseNoKeyboard.Corners.UpperLeft = 0;
            this.btnHouseNoKeyboard.Corners.UpperRight = 0;
            this.btnHouseNoKeyboard.FocalPoints.CenterPtX = 1F;
            this.btnHouseNoKeyboard.FocalPoints.CenterPtY = 0.6428571F;
            this.btnHouseNoKeyboard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHouseNoKeyboard.ImageIndex = 0;
            this.btnHouseNoKeyboard.Location = new System.Drawing.Point(322, 90);
            this.btnHouseNoKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnHouseNoKeyboard.Name = "btnHouseNoKeyboard";
            this.btnHouseNoKeyboard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHouseNoKeyboard.Size = new System.Drawing.Size(39, 24);
            this.btnHouseNoKeyboard.TabIndex = 188;
            this.btnHouseNoKeyboard.Text = "...";
            this.btnHouseNoKeyboard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnHouseNoKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnHouseNoKeyboard.TextShadowShow = false;
            this.btnHouseNoKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnHouseNoKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnHouseNoKeyboard_ClickButtonArea);
            // 
            // btnPostCodeKeyboard
            // 
            this.btnPostCodeKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPostCodeKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnPostCodeKeyboard.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItemsPart3_3 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItemsPart3_3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItemsPart3_3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnPostCodeKeyboard.ColorFillBlend = cBlendItemsPart3_3;
            this.btnPostCodeKeyboard.Corners.All = 0;
            this.btnPostCodeKeyboard.Corners.LowerLeft = 0;
            this.btnPostCodeKeyboard.Corners.LowerRight = 0;
            this.btnPostCodeKeyboard.Corners.UpperLeft = 0;
            this.btnPostCodeKeyboard.Corners.UpperRight = 0;
            this.btnPostCodeKeyboard.FocalPoints.CenterPtX = 1F;
            this.btnPostCodeKeyboard.FocalPoints.CenterPtY = 0.6428571F;
            this.btnPostCodeKeyboard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPostCodeKeyboard.ImageIndex = 0;
            this.btnPostCodeKeyboard.Location = new System.Drawing.Point(322, 34);
            this.btnPostCodeKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnPostCodeKeyboard.Name = "btnPostCodeKeyboard";
            this.btnPostCodeKeyboard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPostCodeKeyboard.Size = new System.Drawing.Size(39, 24);
            this.btnPostCodeKeyboard.TabIndex = 186;
            this.btnPostCodeKeyboard.Text = "...";
            this.btnPostCodeKeyboard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnPostCodeKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnPostCodeKeyboard.TextShadowShow = false;
            this.btnPostCodeKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnPostCodeKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPostCodeKeyboard_ClickButtonArea);
            // 
            // btnFlatKeyboard
            // 
            this.btnFlatKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFlatKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnFlatKeyboard.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItemsPart3_4 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItemsPart3_4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItemsPart3_4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnFlatKeyboard.ColorFillBlend = cBlendItemsPart3_4;
            this.btnFlatKeyboard.Corners.All = 0;
            this.btnFlatKeyboard.Corners.LowerLeft = 0;
            this.btnFlatKeyboard.Corners.LowerRight = 0;
            this.btnFlatKeyboard.Corners.UpperLeft = 0;
            this.btnFlatKeyboard.Corners.UpperRight = 0;
            this.btnFlatKeyboard.FocalPoints.CenterPtX = 1F;
            this.btnFlatKeyboard.FocalPoints.CenterPtY = 0.6428571F;
            this.btnFlatKeyboard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlatKeyboard.ImageIndex = 0;
            this.btnFlatKeyboard.Location = new System.Drawing.Point(322, 62);
            this.btnFlatKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnFlatKeyboard.Name = "btnFlatKeyboard";
            this.btnFlatKeyboard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFlatKeyboard.Size = new System.Drawing.Size(39, 24);
            this.btnFlatKeyboard.TabIndex = 187;
            this.btnFlatKeyboard.Text = "...";
            this.btnFlatKeyboard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnFlatKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnFlatKeyboard.TextShadowShow = false;
            this.btnFlatKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnFlatKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnFlatKeyboard_ClickButtonArea);
            // 
            // btnNameKeyboard
            // 
            this.btnNameKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNameKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnNameKeyboard.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItemsPart3_5 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItemsPart3_5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItemsPart3_5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnNameKeyboard.ColorFillBlend = cBlendItemsPart3_5;
            this.btnNameKeyboard.Corners.All = 0;
            this.btnNameKeyboard.Corners.LowerLeft = 0;
            this.btnNameKeyboard.Corners.LowerRight = 0;
            this.btnNameKeyboard.Corners.UpperLeft = 0;
            this.btnNameKeyboard.Corners.UpperRight = 0;
            this.btnNameKeyboard.FocalPoints.CenterPtX = 1F;
            this.btnNameKeyboard.FocalPoints.CenterPtY = 0.6428571F;
            this.btnNameKeyboard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNameKeyboard.ImageIndex = 0;
            this.btnNameKeyboard.Location = new System.Drawing.Point(322, 6);
            this.btnNameKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnNameKeyboard.Name = "btnNameKeyboard";
            this.btnNameKeyboard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNameKeyboard.Size = new System.Drawing.Size(39, 24);
            this.btnNameKeyboard.TabIndex = 185;
            this.btnNameKeyboard.Text = "...";
            this.btnNameKeyboard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnNameKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnNameKeyboard.TextShadowShow = false;
            this.btnNameKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnNameKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnNameKeyboard_ClickButtonArea);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItemsPart3_6 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItemsPart3_6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItemsPart3_6.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnSave.ColorFillBlend = cBlendItemsPart3_6;
            this.btnSave.Corners.All = 0;
            this.btnSave.Corners.LowerLeft = 0;
            this.btnSave.Corners.LowerRight = 0;
            this.btnSave.Corners.UpperLeft = 0;
            this.btnSave.Corners.UpperRight = 0;
            this.btnSave.FocalPoints.CenterPtX = 1F;
            this.btnSave.FocalPoints.CenterPtY = 0.6428571F;
            this.btnSave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Firebrick;
            this.btnSave.ImageIndex = 0;
            this.btnSave.Location = new System.Drawing.Point(5, 340);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 196;
            this.btnSave.Text = "Save";
            this.btnSave.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnSave.TextShadow = System.Drawing.Color.Black;
            this.btnSave.TextShadowShow = false;
            this.btnSave.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSave.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSave_ClickButtonArea);
            // 
            // btnNewAddress
            // 
            this.btnNewAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewAddress.BackColor = System.Drawing.Color.Transparent;
            this.btnNewAddress.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItemsPart3_7 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItemsPart3_7.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItemsPart3_7.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnNewAddress.ColorFillBlend = cBlendItemsPart3_7;
            this.btnNewAddress.Corners.All = 0;
            this.btnNewAddress.Corners.LowerLeft = 0;
            this.btnNewAddress.Corners.LowerRight = 0;
            this.btnNewAddress.Corners.UpperLeft = 0;
            this.btnNewAddress.Corners.UpperRight = 0;
            this.btnNewAddress.FocalPoints.CenterPtX = 1F;
            this.btnNewAddress.FocalPoints.CenterPtY = 0.6428571F;
            this.btnNewAddress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewAddress.ForeColor = System.Drawing.Color.Firebrick;
            this.btnNewAddress.ImageIndex = 0;
            this.btnNewAddress.Location = new System.Drawing.Point(125, 340);
            this.btnNewAddress.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewAddress.Name = "btnNewAddress";
            this.btnNewAddress.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewAddress.Size = new System.Drawing.Size(115, 32);
            this.btnNewAddress.TabIndex = 197;
            this.btnNewAddress.Text = "New Address";
            this.btnNewAddress.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnNewAddress.TextShadow = System.Drawing.Color.Black;
            this.btnNewAddress.TextShadowShow = false;
            this.btnNewAddress.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnNewAddress.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnChangeAddress_ClickButtonArea);
            // 
            // btnDirections
            // 
            this.btnDirections.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDirections.BackColor = System.Drawing.Color.Transparent;
            this.btnDirections.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItemsPart3_8 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItemsPart3_8.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItemsPart3_8.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDirections.ColorFillBlend = cBlendItemsPart3_8;
            this.btnDirections.Corners.All = 0;
            this.btnDirections.Corners.LowerLeft = 0;
            this.btnDirections.Corners.LowerRight = 0;
            this.btnDirections.Corners.UpperLeft = 0;
            this.btnDirections.Corners.UpperRight = 0;
            this.btnDirections.FocalPoints.CenterPtX = 1F;
            this.btnDirections.FocalPoints.CenterPtY = 0.6428571F;
            this.btnDirections.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDirections.ForeColor = System.Drawing.Color.Firebrick;
            this.btnDirections.ImageIndex = 0;
            this.btnDirections.Location = new System.Drawing.Point(250, 340);
            this.btnDirections.Margin = new System.Windows.Forms.Padding(0);
            this.btnDirections.Name = "btnDirections";
            this.btnDirections.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDirections.Size = new System.Drawing.Size(110, 32);
            this.btnDirections.TabIndex = 198;
            this.btnDirections.Text = "Directions";
            this.btnDirections.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnDirections.TextShadow = System.Drawing.Color.Black;
            this.btnDirections.TextShadowShow = false;
            this.btnDirections.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDirections.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDirections_ClickButtonArea);
            // 
            // NewCustomerlbl
            // 
            this.NewCustomerlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewCustomerlbl.ForeColor = System.Drawing.Color.Red;
            this.NewCustomerlbl.Location = new System.Drawing.Point(95, 180);
            this.NewCustomerlbl.Name = "NewCustomerlbl";
            this.NewCustomerlbl.Size = new System.Drawing.Size(221, 17);
            this.NewCustomerlbl.TabIndex = 199;
            this.NewCustomerlbl.Text = "NEW CUSTOMER";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.Location = new System.Drawing.Point(5, 8);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(88, 17);
            this.lblCustomerName.TabIndex = 170;
            this.lblCustomerName.Text = "Name";
            // 
            // lblpostcode
            // 
            this.lblpostcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpostcode.Location = new System.Drawing.Point(5, 36);
            this.lblpostcode.Name = "lblpostcode";
            this.lblpostcode.Size = new System.Drawing.Size(88, 17);
            this.lblpostcode.TabIndex = 171;
            this.lblpostcode.Text = "Post Code";
            // 
            // lblflat
            // 
            this.lblflat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblflat.Location = new System.Drawing.Point(5, 64);
            this.lblflat.Name = "lblflat";
            this.lblflat.Size = new System.Drawing.Size(88, 17);
            this.lblflat.TabIndex = 172;
            this.lblflat.Text = "Flat/Room";
            // 
            // lblhouseNo
            // 
            this.lblhouseNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhouseNo.Location = new System.Drawing.Point(5, 92);
            this.lblhouseNo.Name = "lblhouseNo";
            this.lblhouseNo.Size = new System.Drawing.Size(88, 17);
            this.lblhouseNo.TabIndex = 173;
            this.lblhouseNo.Text = "House No";
            // 
            // lblstreet
            // 
            this.lblstreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstreet.Location = new System.Drawing.Point(5, 120);
            this.lblstreet.Name = "lblstreet";
            this.lblstreet.Size = new System.Drawing.Size(88, 17);
            this.lblstreet.TabIndex = 174;
            this.lblstreet.Text = "Street";
            // 
            // lblbuildingname
            // 
            this.lblbuildingname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbuildingname.Location = new System.Drawing.Point(5, 152);
            this.lblbuildingname.Name = "lblbuildingname";
            this.lblbuildingname.Size = new System.Drawing.Size(88, 17);
            this.lblbuildingname.TabIndex = 175;
            this.lblbuildingname.Text = "Building";
            // 
            // lbltown
            // 
            this.lbltown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltown.Location = new System.Drawing.Point(5, 210);
            this.lbltown.Name = "lbltown";
            this.lbltown.Size = new System.Drawing.Size(88, 17);
            this.lbltown.TabIndex = 176;
            this.lbltown.Text = "Town";
            // 
            // lblmanagernotes
            // 
            this.lblmanagernotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmanagernotes.Location = new System.Drawing.Point(5, 240);
            this.lblmanagernotes.Name = "lblmanagernotes";
            this.lblmanagernotes.Size = new System.Drawing.Size(88, 17);
            this.lblmanagernotes.TabIndex = 177;
            this.lblmanagernotes.Text = "Notes";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerName.Location = new System.Drawing.Point(95, 6);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(221, 21);
            this.txtCustomerName.TabIndex = 178;
            // 
            // txtPostCode
            // 
            this.txtPostCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPostCode.Location = new System.Drawing.Point(95, 34);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(150, 21);
            this.txtPostCode.TabIndex = 179;
            this.txtPostCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPostCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.POSTCODE_KeyPress);
            this.txtPostCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPostCode_KeyUp);
            // 
            // SearchPostCodebtn
            // 
            this.SearchPostCodebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchPostCodebtn.Location = new System.Drawing.Point(250, 33);
            this.SearchPostCodebtn.Name = "SearchPostCodebtn";
            this.SearchPostCodebtn.Size = new System.Drawing.Size(66, 23);
            this.SearchPostCodebtn.TabIndex = 180;
            this.SearchPostCodebtn.Text = "Search";
            this.SearchPostCodebtn.UseVisualStyleBackColor = true;
            this.SearchPostCodebtn.Click += new System.EventHandler(this.SearchPostCodebtn_Click);
            // 
            // txtFlatNo
            // 
            this.txtFlatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlatNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlatNo.Location = new System.Drawing.Point(95, 62);
            this.txtFlatNo.Name = "txtFlatNo";
            this.txtFlatNo.Size = new System.Drawing.Size(221, 21);
            this.txtFlatNo.TabIndex = 181;
            // 
            // txtHouseNo
            // 
            this.txtHouseNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseNo.Location = new System.Drawing.Point(95, 90);
            this.txtHouseNo.Name = "txtHouseNo";
            this.txtHouseNo.Size = new System.Drawing.Size(221, 21);
            this.txtHouseNo.TabIndex = 182;
            // 
            // txtStreet
            // 
            this.txtStreet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStreet.Location = new System.Drawing.Point(95, 118);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(221, 21);
            this.txtStreet.TabIndex = 183;
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCity.Location = new System.Drawing.Point(95, 208);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(221, 21);
            this.txtCity.TabIndex = 184;
            // 
            // txtComments
            // 
            this.txtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComments.Location = new System.Drawing.Point(95, 238);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(221, 46);
            this.txtComments.TabIndex = 200;
            this.txtComments.Text = "";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblDistance);
            this.groupBox6.Controls.Add(this.txtDistance);
            this.groupBox6.Controls.Add(this.lblDeliveryCharges);
            this.groupBox6.Controls.Add(this.txtDeliveryCharge);
            this.groupBox6.Controls.Add(this.btnDeliveryChargeKeyboard);
            this.groupBox6.Location = new System.Drawing.Point(5, 288);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(357, 48);
            this.groupBox6.TabIndex = 195;
            this.groupBox6.TabStop = false;
            // 
            // lblDistance
            // 
            this.lblDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistance.Location = new System.Drawing.Point(6, 20);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(60, 17);
            this.lblDistance.TabIndex = 0;
            this.lblDistance.Text = "Distance";
            // 
            // txtDistance
            // 
            this.txtDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDistance.Location = new System.Drawing.Point(68, 17);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Size = new System.Drawing.Size(70, 21);
            this.txtDistance.TabIndex = 1;
            // 
            // lblDeliveryCharges
            // 
            this.lblDeliveryCharges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeliveryCharges.Location = new System.Drawing.Point(145, 20);
            this.lblDeliveryCharges.Name = "lblDeliveryCharges";
            this.lblDeliveryCharges.Size = new System.Drawing.Size(75, 17);
            this.lblDeliveryCharges.TabIndex = 2;
            this.lblDeliveryCharges.Text = "Del Charge";
            // 
            // txtDeliveryCharge
            // 
            this.txtDeliveryCharge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryCharge.Location = new System.Drawing.Point(222, 17);
            this.txtDeliveryCharge.Name = "txtDeliveryCharge";
            this.txtDeliveryCharge.Size = new System.Drawing.Size(80, 21);
            this.txtDeliveryCharge.TabIndex = 3;
            this.txtDeliveryCharge.TextChanged += new System.EventHandler(this.DeliveryChargetxt_TextChanged);
            // 
            // btnDeliveryChargeKeyboard
            // 
            this.btnDeliveryChargeKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeliveryChargeKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnDeliveryChargeKeyboard.BorderColor = System.Drawing.Color.Black;
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItemsPart3_9 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            cBlendItemsPart3_9.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItemsPart3_9.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDeliveryChargeKeyboard.ColorFillBlend = cBlendItemsPart3_9;
            this.btnDeliveryChargeKeyboard.Corners.All = 0;
            this.btnDeliveryChargeKeyboard.Corners.LowerLeft = 0;
            this.btnDeliveryChargeKeyboard.Corners.LowerRight = 0;
            this.btnDeliveryChargeKeyboard.Corners.UpperLeft = 0;
            this.btnDeliveryChargeKeyboard.Corners.UpperRight = 0;
            this.btnDeliveryChargeKeyboard.FocalPoints.CenterPtX = 1F;
            this.btnDeliveryChargeKeyboard.FocalPoints.CenterPtY = 0.6428571F;
            this.btnDeliveryChargeKeyboard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryChargeKeyboard.ImageIndex = 0;
            this.btnDeliveryChargeKeyboard.Location = new System.Drawing.Point(308, 15);
            this.btnDeliveryChargeKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeliveryChargeKeyboard.Name = "btnDeliveryChargeKeyboard";
            this.btnDeliveryChargeKeyboard.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryChargeKeyboard.Size = new System.Drawing.Size(39, 24);
            this.btnDeliveryChargeKeyboard.TabIndex = 4;
            this.btnDeliveryChargeKeyboard.Text = "...";
            this.btnDeliveryChargeKeyboard.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnDeliveryChargeKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnDeliveryChargeKeyboard.TextShadowShow = false;
            this.btnDeliveryChargeKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDeliveryChargeKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDeliveryChargeKeyboard_ClickButtonArea);
            // 
            // CustomerHistory
            // 
            this.CustomerHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.CustomerHistory.Controls.Add(this.label17);
            this.CustomerHistory.Controls.Add(this.NoOfOrderstxt);
            this.CustomerHistory.Controls.Add(this.label5);
            this.CustomerHistory.Controls.Add(this.textBoxNumOfPoints);
            this.CustomerHistory.Controls.Add(this.LableMember);
            this.CustomerHistory.Controls.Add(this.checkBoxMember);
            this.CustomerHistory.Controls.Add(this.dataGridViewOrders);
            this.CustomerHistory.Controls.Add(this.dataGridViewOrderList);
            this.CustomerHistory.Controls.Add(this.btnAcceptCustomer);
            this.CustomerHistory.Location = new System.Drawing.Point(4, 25);
            this.CustomerHistory.Name = "CustomerHistory";
            this.CustomerHistory.Padding = new System.Windows.Forms.Padding(3);
            this.CustomerHistory.Size = new System.Drawing.Size(367, 375);
            this.CustomerHistory.TabIndex = 1;
            this.CustomerHistory.Text = "History";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 17);
            this.label17.TabIndex = 0;
            this.label17.Text = "Orders";
            // 
            // NoOfOrderstxt
            // 
            this.NoOfOrderstxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoOfOrderstxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoOfOrderstxt.Location = new System.Drawing.Point(65, 4);
            this.NoOfOrderstxt.Name = "NoOfOrderstxt";
            this.NoOfOrderstxt.Size = new System.Drawing.Size(50, 21);
            this.NoOfOrderstxt.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(125, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Points";
            // 
            // textBoxNumOfPoints
            // 
            this.textBoxNumOfPoints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNumOfPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNumOfPoints.Location = new System.Drawing.Point(180, 4);
            this.textBoxNumOfPoints.Name = "textBoxNumOfPoints";
            this.textBoxNumOfPoints.Size = new System.Drawing.Size(50, 21);
            this.textBoxNumOfPoints.TabIndex = 3;
            // 
            // LableMember
            // 
            this.LableMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LableMember.Location = new System.Drawing.Point(240, 7);
            this.LableMember.Name = "LableMember";
            this.LableMember.Size = new System.Drawing.Size(60, 17);
            this.LableMember.TabIndex = 4;
            this.LableMember.Text = "Member";
            // 
            // checkBoxMember
            // 
            this.checkBoxMember.AutoSize = true;
            this.checkBoxMember.Location = new System.Drawing.Point(300, 6);
            this.checkBoxMember.Name = "checkBoxMember";
            this.checkBoxMember.Size = new System.Drawing.Size(20, 21);
            this.checkBoxMember.TabIndex = 5;
            this.checkBoxMember.Text = "";
            this.checkBoxMember.UseVisualStyleBackColor = true;
            // 
            // dataGridViewOrders
            // 
            this.dataGridViewOrders.AllowUserToAddRows = false;
            this.dataGridViewOrders.AllowUserToDeleteRows = false;
            this.dataGridViewOrders.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOrders.Location = new System.Drawing.Point(5, 32);
            this.dataGridViewOrders.MultiSelect = false;
            this.dataGridViewOrders.Name = "dataGridViewOrders";
            this.dataGridViewOrders.ReadOnly = true;
            this.dataGridViewOrders.RowHeadersVisible = false;
            this.dataGridViewOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewOrders.Size = new System.Drawing.Size(357, 150);
            this.dataGridViewOrders.TabIndex = 6;
            this.dataGridViewOrders.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewOrders_CellMouseClick);
            // 
            // dataGridViewOrderList
            // 
            this.dataGridViewOrderList.AllowUserToAddRows = false;
            this.dataGridViewOrderList.AllowUserToDeleteRows = false;
            this.dataGridViewOrderList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOrderList.Location = new System.Drawing.Point(5, 188);
            this.dataGridViewOrderList.MultiSelect = false;
            this.dataGridViewOrderList.Name = "dataGridViewOrderList";
            this.dataGridViewOrderList.ReadOnly = true;
            this.dataGridViewOrderList.RowHeadersVisible = false;
            this.dataGridViewOrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewOrderList.Size = new System.Drawing.Size(357, 140);
            this.dataGridViewOrderList.TabIndex = 7;
            // 
            // btnAcceptCustomer
            // 
            this.btnAcceptCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcceptCustomer.Location = new System.Drawing.Point(5, 334);
            this.btnAcceptCustomer.Name = "btnAcceptCustomer";
            this.btnAcceptCustomer.Size = new System.Drawing.Size(357, 36);
            this.btnAcceptCustomer.TabIndex = 8;
            this.btnAcceptCustomer.Text = "Repeat This Order";
            this.btnAcceptCustomer.UseVisualStyleBackColor = true;
            this.btnAcceptCustomer.Click += new System.EventHandler(this.btnAcceptCustomerHistory_Click);
            // 
            // CustomerOptions
            // 
            this.CustomerOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.CustomerOptions.Controls.Add(this.labelEmail);
            this.CustomerOptions.Controls.Add(this.textBoxEmail);
            this.CustomerOptions.Controls.Add(this.button40);
            this.CustomerOptions.Controls.Add(this.labelCustom1);
            this.CustomerOptions.Controls.Add(this.TxBxCustom1);
            this.CustomerOptions.Controls.Add(this.button41);
            this.CustomerOptions.Controls.Add(this.label1Custom2);
            this.CustomerOptions.Controls.Add(this.TxBxCustom2);
            this.CustomerOptions.Controls.Add(this.button42);
            this.CustomerOptions.Controls.Add(this.labelCustom3);
            this.CustomerOptions.Controls.Add(this.TxBxCustom3);
            this.CustomerOptions.Controls.Add(this.button43);
            this.CustomerOptions.Controls.Add(this.labelDateOfBirth);
            this.CustomerOptions.Controls.Add(this.ddBox);
            this.CustomerOptions.Controls.Add(this.MMBox);
            this.CustomerOptions.Controls.Add(this.yyyyBox);
            this.CustomerOptions.Controls.Add(this.labelAddInfo);
            this.CustomerOptions.Controls.Add(this.DriverNotetxt);
            this.CustomerOptions.Controls.Add(this.button45);
            this.CustomerOptions.Controls.Add(this.label13);
            this.CustomerOptions.Controls.Add(this.checkBoxEx_Msg);
            this.CustomerOptions.Controls.Add(this.checkBoxHoax);
            this.CustomerOptions.Controls.Add(this.buttonHOAX);
            this.CustomerOptions.Controls.Add(this.groupBox9);
            this.CustomerOptions.Location = new System.Drawing.Point(4, 25);
            this.CustomerOptions.Name = "CustomerOptions";
            this.CustomerOptions.Padding = new System.Windows.Forms.Padding(3);
            this.CustomerOptions.Size = new System.Drawing.Size(367, 375);
            this.CustomerOptions.TabIndex = 2;
            this.CustomerOptions.Text = "Options";
            // 
            // labelEmail
            // 
            this.labelEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEmail.Location = new System.Drawing.Point(5, 8);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(88, 17);
            this.labelEmail.TabIndex = 0;
            this.labelEmail.Text = "Email";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEmail.Location = new System.Drawing.Point(95, 6);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(221, 21);
            this.textBoxEmail.TabIndex = 1;
            // 
            // button40
            // 
            this.button40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button40.Location = new System.Drawing.Point(322, 5);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(39, 24);
            this.button40.TabIndex = 2;
            this.button40.Text = "...";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // labelCustom1
            // 
            this.labelCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustom1.Location = new System.Drawing.Point(5, 36);
            this.labelCustom1.Name = "labelCustom1";
            this.labelCustom1.Size = new System.Drawing.Size(88, 17);
            this.labelCustom1.TabIndex = 3;
            this.labelCustom1.Text = "Custom 1";
            // 
            // TxBxCustom1
            // 
            this.TxBxCustom1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxBxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxBxCustom1.Location = new System.Drawing.Point(95, 34);
            this.TxBxCustom1.Name = "TxBxCustom1";
            this.TxBxCustom1.Size = new System.Drawing.Size(221, 21);
            this.TxBxCustom1.TabIndex = 4;
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button41.Location = new System.Drawing.Point(322, 33);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(39, 24);
            this.button41.TabIndex = 5;
            this.button41.Text = "...";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // label1Custom2
            // 
            this.label1Custom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1Custom2.Location = new System.Drawing.Point(5, 64);
            this.label1Custom2.Name = "label1Custom2";
            this.label1Custom2.Size = new System.Drawing.Size(88, 17);
            this.label1Custom2.TabIndex = 6;
            this.label1Custom2.Text = "Custom 2";
            // 
            // TxBxCustom2
            // 
            this.TxBxCustom2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxBxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxBxCustom2.Location = new System.Drawing.Point(95, 62);
            this.TxBxCustom2.Name = "TxBxCustom2";
            this.TxBxCustom2.Size = new System.Drawing.Size(221, 21);
            this.TxBxCustom2.TabIndex = 7;
            // 
            // button42
            // 
            this.button42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button42.Location = new System.Drawing.Point(322, 61);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(39, 24);
            this.button42.TabIndex = 8;
            this.button42.Text = "...";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // labelCustom3
            // 
            this.labelCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustom3.Location = new System.Drawing.Point(5, 92);
            this.labelCustom3.Name = "labelCustom3";
            this.labelCustom3.Size = new System.Drawing.Size(88, 17);
            this.labelCustom3.TabIndex = 9;
            this.labelCustom3.Text = "Custom 3";
            // 
            // TxBxCustom3
            // 
            this.TxBxCustom3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxBxCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxBxCustom3.Location = new System.Drawing.Point(95, 90);
            this.TxBxCustom3.Name = "TxBxCustom3";
            this.TxBxCustom3.Size = new System.Drawing.Size(221, 21);
            this.TxBxCustom3.TabIndex = 10;
            // 
            // button43
            // 
            this.button43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button43.Location = new System.Drawing.Point(322, 89);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(39, 24);
            this.button43.TabIndex = 11;
            this.button43.Text = "...";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // labelDateOfBirth
            // 
            this.labelDateOfBirth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDateOfBirth.Location = new System.Drawing.Point(5, 122);
            this.labelDateOfBirth.Name = "labelDateOfBirth";
            this.labelDateOfBirth.Size = new System.Drawing.Size(88, 17);
            this.labelDateOfBirth.TabIndex = 12;
            this.labelDateOfBirth.Text = "Date of Birth";
            // 
            // ddBox
            // 
            this.ddBox.FormattingEnabled = true;
            this.ddBox.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.ddBox.Location = new System.Drawing.Point(95, 120);
            this.ddBox.Name = "ddBox";
            this.ddBox.Size = new System.Drawing.Size(55, 23);
            this.ddBox.TabIndex = 13;
            // 
            // MMBox
            // 
            this.MMBox.FormattingEnabled = true;
            this.MMBox.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.MMBox.Location = new System.Drawing.Point(155, 120);
            this.MMBox.Name = "MMBox";
            this.MMBox.Size = new System.Drawing.Size(55, 23);
            this.MMBox.TabIndex = 14;
            // 
            // yyyyBox
            // 
            this.yyyyBox.FormattingEnabled = true;
            this.yyyyBox.Location = new System.Drawing.Point(215, 120);
            this.yyyyBox.Name = "yyyyBox";
            this.yyyyBox.Size = new System.Drawing.Size(70, 23);
            this.yyyyBox.TabIndex = 15;
            // 
            // labelAddInfo
            // 
            this.labelAddInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddInfo.Location = new System.Drawing.Point(5, 152);
            this.labelAddInfo.Name = "labelAddInfo";
            this.labelAddInfo.Size = new System.Drawing.Size(88, 17);
            this.labelAddInfo.TabIndex = 16;
            this.labelAddInfo.Text = "Driver Notes";
            // 
            // DriverNotetxt
            // 
            this.DriverNotetxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DriverNotetxt.Location = new System.Drawing.Point(95, 150);
            this.DriverNotetxt.Name = "DriverNotetxt";
            this.DriverNotetxt.Size = new System.Drawing.Size(221, 46);
            this.DriverNotetxt.TabIndex = 17;
            this.DriverNotetxt.Text = "";
            // 
            // button45
            // 
            this.button45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button45.Location = new System.Drawing.Point(322, 150);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(39, 24);
            this.button45.TabIndex = 18;
            this.button45.Text = "...";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(5, 210);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 17);
            this.label13.TabIndex = 19;
            this.label13.Text = "Messages";
            // 
            // checkBoxEx_Msg
            // 
            this.checkBoxEx_Msg.AutoSize = true;
            this.checkBoxEx_Msg.Location = new System.Drawing.Point(95, 208);
            this.checkBoxEx_Msg.Name = "checkBoxEx_Msg";
            this.checkBoxEx_Msg.Size = new System.Drawing.Size(150, 21);
            this.checkBoxEx_Msg.TabIndex = 20;
            this.checkBoxEx_Msg.Text = "No text messages";
            this.checkBoxEx_Msg.UseVisualStyleBackColor = true;
            // 
            // checkBoxHoax
            // 
            this.checkBoxHoax.AutoSize = true;
            this.checkBoxHoax.Location = new System.Drawing.Point(95, 238);
            this.checkBoxHoax.Name = "checkBoxHoax";
            this.checkBoxHoax.Size = new System.Drawing.Size(100, 21);
            this.checkBoxHoax.TabIndex = 21;
            this.checkBoxHoax.Text = "Hoax";
            this.checkBoxHoax.UseVisualStyleBackColor = true;
            this.checkBoxHoax.Enabled = false;
            // 
            // buttonHOAX
            // 
            this.buttonHOAX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonHOAX.Location = new System.Drawing.Point(200, 234);
            this.buttonHOAX.Name = "buttonHOAX";
            this.buttonHOAX.Size = new System.Drawing.Size(100, 27);
            this.buttonHOAX.TabIndex = 22;
            this.buttonHOAX.Text = "HOAX";
            this.buttonHOAX.UseVisualStyleBackColor = true;
            this.buttonHOAX.Click += new System.EventHandler(this.buttonHOAX_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.txtLat);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.txtLng);
            this.groupBox9.Location = new System.Drawing.Point(5, 268);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(357, 50);
            this.groupBox9.TabIndex = 23;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Location";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(6, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 17);
            this.label21.TabIndex = 0;
            this.label21.Text = "Lat";
            // 
            // txtLat
            // 
            this.txtLat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLat.Location = new System.Drawing.Point(40, 19);
            this.txtLat.Name = "txtLat";
            this.txtLat.Size = new System.Drawing.Size(120, 21);
            this.txtLat.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(170, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 17);
            this.label22.TabIndex = 2;
            this.label22.Text = "Lng";
            // 
            // txtLng
            // 
            this.txtLng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLng.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLng.Location = new System.Drawing.Point(205, 19);
            this.txtLng.Name = "txtLng";
            this.txtLng.Size = new System.Drawing.Size(120, 21);
            this.txtLng.TabIndex = 3;
            // 
            // pnlTelephone
            // 
            this.pnlTelephone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.pnlTelephone.Controls.Add(this.btnK);
            this.pnlTelephone.Controls.Add(this.btnClearTelephone);
            this.pnlTelephone.Controls.Add(this.txtTelNumber);
            this.pnlTelephone.Location = new System.Drawing.Point(3, 118);
            this.pnlTelephone.Name = "pnlTelephone";
            this.pnlTelephone.Size = new System.Drawing.Size(368, 74);
            this.pnlTelephone.TabIndex = 1;
        }
    }
}
