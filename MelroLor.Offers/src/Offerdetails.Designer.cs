namespace MelroLor.Offers
{
    partial class Offerdetails
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOfferName = new System.Windows.Forms.Label();
            this.lblOfferPrice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlCategories = new System.Windows.Forms.Panel();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.DgvCart = new System.Windows.Forms.DataGridView();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OfferLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OfferPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panels = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SORT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ResultQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResultCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResultDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResultPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResultExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResultVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMoveUp = new EasyPosButtonLib.EasyPosButton();
            this.btnMoveDown = new EasyPosButtonLib.EasyPosButton();
            this.btnCut = new EasyPosButtonLib.EasyPosButton();
            this.btnInstructions = new EasyPosButtonLib.EasyPosButton();
            this.btnSwapItems = new EasyPosButtonLib.EasyPosButton();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOfferName
            // 
            this.lblOfferName.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblOfferName.Location = new System.Drawing.Point(5, 5);
            this.lblOfferName.Name = "lblOfferName";
            this.lblOfferName.Size = new System.Drawing.Size(640, 30);
            this.lblOfferName.Text = "";
            // 
            // lblOfferPrice
            // 
            this.lblOfferPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblOfferPrice.Location = new System.Drawing.Point(655, 5);
            this.lblOfferPrice.Name = "lblOfferPrice";
            this.lblOfferPrice.Size = new System.Drawing.Size(350, 30);
            this.lblOfferPrice.Text = "0.00";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 30);
            this.label1.Text = "";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 30);
            this.label2.Text = "";
            this.label2.Visible = false;
            // 
            // pnlCategories
            // 
            this.pnlCategories.AutoScroll = true;
            this.pnlCategories.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCategories.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCategories.Location = new System.Drawing.Point(5, 40);
            this.pnlCategories.Name = "pnlCategories";
            this.pnlCategories.Size = new System.Drawing.Size(300, 620);
            // 
            // pnlMenu
            // 
            this.pnlMenu.AutoScroll = true;
            this.pnlMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenu.Location = new System.Drawing.Point(310, 40);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(340, 620);
            // 
            // DgvCart
            // 
            this.DgvCart.AllowUserToAddRows = false;
            this.DgvCart.AllowUserToDeleteRows = false;
            this.DgvCart.BackgroundColor = System.Drawing.Color.White;
            this.DgvCart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Qty,
            this.ItemCode,
            this.Description,
            this.Price,
            this.OfferLine,
            this.LineName,
            this.TypeNumber,
            this.OfferPrice,
            this.Panels,
            this.SORT,
            this.VAT});
            this.DgvCart.Location = new System.Drawing.Point(655, 40);
            this.DgvCart.MultiSelect = false;
            this.DgvCart.Name = "DgvCart";
            this.DgvCart.ReadOnly = true;
            this.DgvCart.RowHeadersVisible = false;
            this.DgvCart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvCart.Size = new System.Drawing.Size(350, 480);
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 40;
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "Code";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Width = 100;
            this.ItemCode.Visible = false;
            // 
            // Description
            // 
            this.Description.HeaderText = "Item";
            this.Description.Name = "Description";
            this.Description.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Description.Width = 220;
            // 
            // Price
            // 
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.Width = 70;
            // 
            // OfferLine
            // 
            this.OfferLine.HeaderText = "OfferLine";
            this.OfferLine.Name = "OfferLine";
            this.OfferLine.Width = 100;
            this.OfferLine.Visible = false;
            // 
            // LineName
            // 
            this.LineName.HeaderText = "LineName";
            this.LineName.Name = "LineName";
            this.LineName.Width = 100;
            this.LineName.Visible = false;
            // 
            // TypeNumber
            // 
            this.TypeNumber.HeaderText = "TypeNumber";
            this.TypeNumber.Name = "TypeNumber";
            this.TypeNumber.Width = 100;
            this.TypeNumber.Visible = false;
            // 
            // OfferPrice
            // 
            this.OfferPrice.HeaderText = "OfferPrice";
            this.OfferPrice.Name = "OfferPrice";
            this.OfferPrice.Width = 100;
            this.OfferPrice.Visible = false;
            // 
            // Panels
            // 
            this.Panels.HeaderText = "Panels";
            this.Panels.Name = "Panels";
            this.Panels.Width = 100;
            this.Panels.Visible = false;
            // 
            // SORT
            // 
            this.SORT.HeaderText = "SORT";
            this.SORT.Name = "SORT";
            this.SORT.Width = 100;
            this.SORT.Visible = false;
            // 
            // VAT
            // 
            this.VAT.HeaderText = "VAT";
            this.VAT.Name = "VAT";
            this.VAT.Width = 100;
            this.VAT.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ResultQty,
            this.ResultCode,
            this.ResultDescription,
            this.ResultPrice,
            this.ResultExtra,
            this.ResultVat});
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(10, 10);
            this.dataGridView1.Visible = false;
            // 
            // ResultQty
            // 
            this.ResultQty.HeaderText = "ResultQty";
            this.ResultQty.Name = "ResultQty";
            // 
            // ResultCode
            // 
            this.ResultCode.HeaderText = "ResultCode";
            this.ResultCode.Name = "ResultCode";
            // 
            // ResultDescription
            // 
            this.ResultDescription.HeaderText = "ResultDescription";
            this.ResultDescription.Name = "ResultDescription";
            // 
            // ResultPrice
            // 
            this.ResultPrice.HeaderText = "ResultPrice";
            this.ResultPrice.Name = "ResultPrice";
            // 
            // ResultExtra
            // 
            this.ResultExtra.HeaderText = "ResultExtra";
            this.ResultExtra.Name = "ResultExtra";
            // 
            // ResultVat
            // 
            this.ResultVat.HeaderText = "ResultVat";
            this.ResultVat.Name = "ResultVat";
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnMoveUp.ForeColor = System.Drawing.Color.White;
            this.btnMoveUp.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnMoveUp.Corners.All = 5;
            this.btnMoveUp.Location = new System.Drawing.Point(655, 525);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(85, 55);
            this.btnMoveUp.Text = "Up";
            this.btnMoveUp.TextShadowShow = false;
            this.btnMoveUp.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnMoveUp_ClickButtonArea);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnMoveDown.ForeColor = System.Drawing.Color.White;
            this.btnMoveDown.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnMoveDown.Corners.All = 5;
            this.btnMoveDown.Location = new System.Drawing.Point(745, 525);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(85, 55);
            this.btnMoveDown.Text = "Down";
            this.btnMoveDown.TextShadowShow = false;
            this.btnMoveDown.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnMoveDown_ClickButtonArea);
            // 
            // btnCut
            // 
            this.btnCut.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnCut.ForeColor = System.Drawing.Color.White;
            this.btnCut.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnCut.Corners.All = 5;
            this.btnCut.Location = new System.Drawing.Point(835, 525);
            this.btnCut.Name = "btnCut";
            this.btnCut.Size = new System.Drawing.Size(85, 55);
            this.btnCut.Text = "Cut";
            this.btnCut.TextShadowShow = false;
            this.btnCut.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCut_ClickButtonArea);
            // 
            // btnInstructions
            // 
            this.btnInstructions.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnInstructions.ForeColor = System.Drawing.Color.White;
            this.btnInstructions.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnInstructions.Corners.All = 5;
            this.btnInstructions.Location = new System.Drawing.Point(925, 525);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.Size = new System.Drawing.Size(80, 55);
            this.btnInstructions.Text = "Notes";
            this.btnInstructions.TextShadowShow = false;
            this.btnInstructions.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnInstructions_ClickButtonArea);
            // 
            // btnSwapItems
            // 
            this.btnSwapItems.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnSwapItems.ForeColor = System.Drawing.Color.White;
            this.btnSwapItems.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnSwapItems.Corners.All = 5;
            this.btnSwapItems.Location = new System.Drawing.Point(655, 600);
            this.btnSwapItems.Name = "btnSwapItems";
            this.btnSwapItems.Size = new System.Drawing.Size(170, 60);
            this.btnSwapItems.Text = "Swap Items";
            this.btnSwapItems.TextShadowShow = false;
            this.btnSwapItems.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSwapItems_ClickButtonArea);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnOK.Corners.All = 5;
            this.btnOK.Location = new System.Drawing.Point(835, 600);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(170, 60);
            this.btnOK.Text = "OK";
            this.btnOK.TextShadowShow = false;
            this.btnOK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOK_ClickButtonArea);
            // 
            // Offerdetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1010, 665);
            this.Controls.Add(this.lblOfferName);
            this.Controls.Add(this.lblOfferPrice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlCategories);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.DgvCart);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnCut);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.btnSwapItems);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Offerdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Offer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Offerdetails_FormClosing);
            this.Load += new System.EventHandler(this.Offerdetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvCart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblOfferName;
        private System.Windows.Forms.Label lblOfferPrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlCategories;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.DataGridView DgvCart;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn OfferLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn OfferPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Panels;
        private System.Windows.Forms.DataGridViewTextBoxColumn SORT;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultVat;
        private EasyPosButtonLib.EasyPosButton btnMoveUp;
        private EasyPosButtonLib.EasyPosButton btnMoveDown;
        private EasyPosButtonLib.EasyPosButton btnCut;
        private EasyPosButtonLib.EasyPosButton btnInstructions;
        private EasyPosButtonLib.EasyPosButton btnSwapItems;
        private EasyPosButtonLib.EasyPosButton btnOK;
    }
}
