namespace MelroLor.SharedObjects.CustomerManagement
{
    partial class CustomersForm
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
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new EasyPosButtonLib.EasyPosButton();
            this.dgvCustomers = new System.Windows.Forms.DataGridView();
            this.colCustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPostCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblFlatNo = new System.Windows.Forms.Label();
            this.txtFlatNo = new System.Windows.Forms.TextBox();
            this.lblHouseNo = new System.Windows.Forms.Label();
            this.txtHouseNo = new System.Windows.Forms.TextBox();
            this.lblBuilding = new System.Windows.Forms.Label();
            this.txtBuilding = new System.Windows.Forms.TextBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.txtStreet = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnSelect = new EasyPosButtonLib.EasyPosButton();
            this.btnSave = new EasyPosButtonLib.EasyPosButton();
            this.btnDelete = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.ForeColor = System.Drawing.Color.White;
            this.lblSearch.Location = new System.Drawing.Point(20, 23);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(160, 25);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Telephone / Name";
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtSearch.Location = new System.Drawing.Point(185, 20);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(400, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BorderColor = System.Drawing.Color.Black;
            this.btnSearch.Corners.All = 5;
            this.btnSearch.Corners.LowerLeft = 5;
            this.btnSearch.Corners.LowerRight = 5;
            this.btnSearch.Corners.UpperLeft = 5;
            this.btnSearch.Corners.UpperRight = 5;
            this.btnSearch.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(600, 12);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(135, 50);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextShadow = System.Drawing.Color.Black;
            this.btnSearch.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSearch.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSearch_ClickButtonArea);
            // 
            // dgvCustomers
            // 
            this.dgvCustomers.AllowUserToAddRows = false;
            this.dgvCustomers.AllowUserToDeleteRows = false;
            this.dgvCustomers.BackgroundColor = System.Drawing.Color.White;
            this.dgvCustomers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCustomerId,
            this.colTelephone,
            this.colName,
            this.colAddress,
            this.colPostCode});
            this.dgvCustomers.Location = new System.Drawing.Point(20, 72);
            this.dgvCustomers.MultiSelect = false;
            this.dgvCustomers.Name = "dgvCustomers";
            this.dgvCustomers.ReadOnly = true;
            this.dgvCustomers.RowHeadersVisible = false;
            this.dgvCustomers.RowTemplate.Height = 30;
            this.dgvCustomers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomers.Size = new System.Drawing.Size(860, 260);
            this.dgvCustomers.TabIndex = 2;
            this.dgvCustomers.SelectionChanged += new System.EventHandler(this.dgvCustomers_SelectionChanged);
            // 
            // colCustomerId
            // 
            this.colCustomerId.HeaderText = "Id";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.ReadOnly = true;
            this.colCustomerId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCustomerId.Visible = false;
            // 
            // colTelephone
            // 
            this.colTelephone.HeaderText = "Telephone";
            this.colTelephone.Name = "colTelephone";
            this.colTelephone.ReadOnly = true;
            this.colTelephone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTelephone.Width = 140;
            // 
            // colName
            // 
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 200;
            // 
            // colAddress
            // 
            this.colAddress.HeaderText = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAddress.Width = 360;
            // 
            // colPostCode
            // 
            this.colPostCode.HeaderText = "Post Code";
            this.colPostCode.Name = "colPostCode";
            this.colPostCode.ReadOnly = true;
            this.colPostCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPostCode.Width = 110;
            // 
            // lblName
            // 
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(20, 353);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 25);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtName.Location = new System.Drawing.Point(130, 350);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(310, 30);
            this.txtName.TabIndex = 3;
            this.txtName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblFlatNo
            // 
            this.lblFlatNo.ForeColor = System.Drawing.Color.White;
            this.lblFlatNo.Location = new System.Drawing.Point(20, 398);
            this.lblFlatNo.Name = "lblFlatNo";
            this.lblFlatNo.Size = new System.Drawing.Size(100, 25);
            this.lblFlatNo.TabIndex = 0;
            this.lblFlatNo.Text = "Flat No";
            // 
            // txtFlatNo
            // 
            this.txtFlatNo.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtFlatNo.Location = new System.Drawing.Point(130, 395);
            this.txtFlatNo.Name = "txtFlatNo";
            this.txtFlatNo.Size = new System.Drawing.Size(310, 30);
            this.txtFlatNo.TabIndex = 4;
            this.txtFlatNo.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblHouseNo
            // 
            this.lblHouseNo.ForeColor = System.Drawing.Color.White;
            this.lblHouseNo.Location = new System.Drawing.Point(20, 443);
            this.lblHouseNo.Name = "lblHouseNo";
            this.lblHouseNo.Size = new System.Drawing.Size(100, 25);
            this.lblHouseNo.TabIndex = 0;
            this.lblHouseNo.Text = "House No";
            // 
            // txtHouseNo
            // 
            this.txtHouseNo.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtHouseNo.Location = new System.Drawing.Point(130, 440);
            this.txtHouseNo.Name = "txtHouseNo";
            this.txtHouseNo.Size = new System.Drawing.Size(310, 30);
            this.txtHouseNo.TabIndex = 5;
            this.txtHouseNo.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblBuilding
            // 
            this.lblBuilding.ForeColor = System.Drawing.Color.White;
            this.lblBuilding.Location = new System.Drawing.Point(20, 488);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Size = new System.Drawing.Size(100, 25);
            this.lblBuilding.TabIndex = 0;
            this.lblBuilding.Text = "Building";
            // 
            // txtBuilding
            // 
            this.txtBuilding.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBuilding.Location = new System.Drawing.Point(130, 485);
            this.txtBuilding.Name = "txtBuilding";
            this.txtBuilding.Size = new System.Drawing.Size(310, 30);
            this.txtBuilding.TabIndex = 6;
            this.txtBuilding.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblStreet
            // 
            this.lblStreet.ForeColor = System.Drawing.Color.White;
            this.lblStreet.Location = new System.Drawing.Point(460, 353);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(100, 25);
            this.lblStreet.TabIndex = 0;
            this.lblStreet.Text = "Street";
            // 
            // txtStreet
            // 
            this.txtStreet.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtStreet.Location = new System.Drawing.Point(570, 350);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(310, 30);
            this.txtStreet.TabIndex = 7;
            this.txtStreet.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblCity
            // 
            this.lblCity.ForeColor = System.Drawing.Color.White;
            this.lblCity.Location = new System.Drawing.Point(460, 398);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(100, 25);
            this.lblCity.TabIndex = 0;
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtCity.Location = new System.Drawing.Point(570, 395);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(310, 30);
            this.txtCity.TabIndex = 8;
            this.txtCity.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblPostCode
            // 
            this.lblPostCode.ForeColor = System.Drawing.Color.White;
            this.lblPostCode.Location = new System.Drawing.Point(460, 443);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(100, 25);
            this.lblPostCode.TabIndex = 0;
            this.lblPostCode.Text = "Post Code";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtPostCode.Location = new System.Drawing.Point(570, 440);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(310, 30);
            this.txtPostCode.TabIndex = 9;
            this.txtPostCode.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblNotes
            // 
            this.lblNotes.ForeColor = System.Drawing.Color.White;
            this.lblNotes.Location = new System.Drawing.Point(460, 488);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(100, 25);
            this.lblNotes.TabIndex = 0;
            this.lblNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtNotes.Location = new System.Drawing.Point(570, 485);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(310, 30);
            this.txtNotes.TabIndex = 10;
            this.txtNotes.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BorderColor = System.Drawing.Color.Black;
            this.btnKeyboard.Corners.All = 5;
            this.btnKeyboard.Corners.LowerLeft = 5;
            this.btnKeyboard.Corners.LowerRight = 5;
            this.btnKeyboard.Corners.UpperLeft = 5;
            this.btnKeyboard.Corners.UpperRight = 5;
            this.btnKeyboard.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeyboard.Location = new System.Drawing.Point(20, 540);
            this.btnKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(150, 57);
            this.btnKeyboard.TabIndex = 11;
            this.btnKeyboard.Text = "Keyboard";
            this.btnKeyboard.TextShadow = System.Drawing.Color.Black;
            this.btnKeyboard.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnKeyboard.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnKeyboard_ClickButtonArea);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BorderColor = System.Drawing.Color.Black;
            this.btnSelect.Corners.All = 5;
            this.btnSelect.Corners.LowerLeft = 5;
            this.btnSelect.Corners.LowerRight = 5;
            this.btnSelect.Corners.UpperLeft = 5;
            this.btnSelect.Corners.UpperRight = 5;
            this.btnSelect.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Location = new System.Drawing.Point(260, 540);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(150, 57);
            this.btnSelect.TabIndex = 12;
            this.btnSelect.Text = "Take Order";
            this.btnSelect.TextShadow = System.Drawing.Color.Black;
            this.btnSelect.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSelect.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSelect_ClickButtonArea);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BorderColor = System.Drawing.Color.Black;
            this.btnSave.Corners.All = 5;
            this.btnSave.Corners.LowerLeft = 5;
            this.btnSave.Corners.LowerRight = 5;
            this.btnSave.Corners.UpperLeft = 5;
            this.btnSave.Corners.UpperRight = 5;
            this.btnSave.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(420, 540);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(135, 57);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.TextShadow = System.Drawing.Color.Black;
            this.btnSave.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSave.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSave_ClickButtonArea);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.Corners.All = 5;
            this.btnDelete.Corners.LowerLeft = 5;
            this.btnDelete.Corners.LowerRight = 5;
            this.btnDelete.Corners.UpperLeft = 5;
            this.btnDelete.Corners.UpperRight = 5;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(565, 540);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(135, 57);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextShadow = System.Drawing.Color.Black;
            this.btnDelete.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDelete.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDelete_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(192, 64, 0)};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClose.ColorFillBlend = cBlendItems1;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(745, 540);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(135, 57);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "Close";
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // CustomersForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(900, 615);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomersForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customers";
            this.Load += new System.EventHandler(this.CustomersForm_Load);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgvCustomers);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblFlatNo);
            this.Controls.Add(this.txtFlatNo);
            this.Controls.Add(this.lblHouseNo);
            this.Controls.Add(this.txtHouseNo);
            this.Controls.Add(this.lblBuilding);
            this.Controls.Add(this.txtBuilding);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblPostCode);
            this.Controls.Add(this.txtPostCode);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        internal EasyPosButtonLib.EasyPosButton btnSearch;
        private System.Windows.Forms.DataGridView dgvCustomers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPostCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblFlatNo;
        private System.Windows.Forms.TextBox txtFlatNo;
        private System.Windows.Forms.Label lblHouseNo;
        private System.Windows.Forms.TextBox txtHouseNo;
        private System.Windows.Forms.Label lblBuilding;
        private System.Windows.Forms.TextBox txtBuilding;
        private System.Windows.Forms.Label lblStreet;
        private System.Windows.Forms.TextBox txtStreet;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblPostCode;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        internal EasyPosButtonLib.EasyPosButton btnKeyboard;
        internal EasyPosButtonLib.EasyPosButton btnSelect;
        internal EasyPosButtonLib.EasyPosButton btnSave;
        internal EasyPosButtonLib.EasyPosButton btnDelete;
        internal EasyPosButtonLib.EasyPosButton btnClose;
    }
}
