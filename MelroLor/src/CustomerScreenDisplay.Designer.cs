namespace MelroLor.Forms
{
    partial class CustomerScreenDisplay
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
            this.lblShopName = new System.Windows.Forms.Label();
            this.pnlBasket = new System.Windows.Forms.Panel();
            this.dgvBasket = new System.Windows.Forms.DataGridView();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotal = new System.Windows.Forms.Label();
            this.picAdvert = new System.Windows.Forms.PictureBox();
            this.tmrAdvert = new System.Windows.Forms.Timer(this.components);
            this.pnlBasket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdvert)).BeginInit();
            this.SuspendLayout();
            // 
            // lblShopName
            // 
            this.lblShopName.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblShopName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblShopName.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.lblShopName.ForeColor = System.Drawing.Color.White;
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Size = new System.Drawing.Size(1024, 60);
            this.lblShopName.TabIndex = 0;
            this.lblShopName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBasket
            // 
            this.pnlBasket.Controls.Add(this.dgvBasket);
            this.pnlBasket.Controls.Add(this.lblTotal);
            this.pnlBasket.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasket.Name = "pnlBasket";
            this.pnlBasket.Size = new System.Drawing.Size(450, 708);
            this.pnlBasket.TabIndex = 1;
            // 
            // dgvBasket
            // 
            this.dgvBasket.AllowUserToAddRows = false;
            this.dgvBasket.AllowUserToDeleteRows = false;
            this.dgvBasket.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBasket.BackgroundColor = System.Drawing.Color.White;
            this.dgvBasket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colQty,
            this.colItem,
            this.colPrice,
            this.colSort});
            this.dgvBasket.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.dgvBasket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBasket.Name = "dgvBasket";
            this.dgvBasket.ReadOnly = true;
            this.dgvBasket.RowHeadersVisible = false;
            this.dgvBasket.TabIndex = 0;
            // 
            // colQty
            // 
            this.colQty.FillWeight = 15F;
            this.colQty.HeaderText = "Qty";
            this.colQty.Name = "colQty";
            // 
            // colItem
            // 
            this.colItem.FillWeight = 65F;
            this.colItem.HeaderText = "Item";
            this.colItem.Name = "colItem";
            // 
            // colPrice
            // 
            this.colPrice.FillWeight = 20F;
            this.colPrice.HeaderText = "Price";
            this.colPrice.Name = "colPrice";
            // 
            // colSort
            // 
            this.colSort.Name = "colSort";
            this.colSort.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.Yellow;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(450, 60);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "TOTAL 0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picAdvert
            // 
            this.picAdvert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picAdvert.Name = "picAdvert";
            this.picAdvert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAdvert.TabIndex = 2;
            this.picAdvert.TabStop = false;
            // 
            // tmrAdvert
            // 
            this.tmrAdvert.Tick += new System.EventHandler(this.tmrAdvert_Tick);
            // 
            // CustomerScreenDisplay
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.picAdvert);
            this.Controls.Add(this.pnlBasket);
            this.Controls.Add(this.lblShopName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CustomerScreenDisplay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Customer Display";
            this.Load += new System.EventHandler(this.CustomerScreenDisplay_Load);
            this.pnlBasket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdvert)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblShopName;
        private System.Windows.Forms.Panel pnlBasket;
        private System.Windows.Forms.DataGridView dgvBasket;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSort;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.PictureBox picAdvert;
        private System.Windows.Forms.Timer tmrAdvert;
    }
}
