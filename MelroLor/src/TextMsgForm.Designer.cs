namespace MelroLor.Forms
{
    partial class TextMsgForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelTele;
        private System.Windows.Forms.TextBox textBoxMsg;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.ComboBox comboBoxTemplates;
        private System.Windows.Forms.Button buttonUseTemplate;
        private System.Windows.Forms.Button btnNewTemplate;
        private System.Windows.Forms.Button buttonEditTemplate;
        private System.Windows.Forms.TextBox textBoxTemplatePreview;
        private System.Windows.Forms.Label labelInformation;
        private System.Windows.Forms.Button btnDeleteTemplate;
        private System.Windows.Forms.Label labelTextResult;
        private System.Windows.Forms.ComboBox comboBoxTele;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SenderNameTxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label MsgCharCountlbl;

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
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelTele = new System.Windows.Forms.Label();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.comboBoxTemplates = new System.Windows.Forms.ComboBox();
            this.buttonUseTemplate = new System.Windows.Forms.Button();
            this.btnNewTemplate = new System.Windows.Forms.Button();
            this.buttonEditTemplate = new System.Windows.Forms.Button();
            this.textBoxTemplatePreview = new System.Windows.Forms.TextBox();
            this.labelInformation = new System.Windows.Forms.Label();
            this.btnDeleteTemplate = new System.Windows.Forms.Button();
            this.labelTextResult = new System.Windows.Forms.Label();
            this.comboBoxTele = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SenderNameTxt = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MsgCharCountlbl = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxName
            // 
            this.textBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxName.Location = new System.Drawing.Point(180, 16);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(231, 24);
            this.textBoxName.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.Location = new System.Drawing.Point(29, 16);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(128, 20);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Customer Name:";
            // 
            // labelTele
            // 
            this.labelTele.AutoSize = true;
            this.labelTele.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTele.Location = new System.Drawing.Point(29, 51);
            this.labelTele.Name = "labelTele";
            this.labelTele.Size = new System.Drawing.Size(132, 20);
            this.labelTele.TabIndex = 2;
            this.labelTele.Text = "Customer Phone:";
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Location = new System.Drawing.Point(58, 192);
            this.textBoxMsg.MaxLength = 160;
            this.textBoxMsg.Multiline = true;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new System.Drawing.Size(374, 140);
            this.textBoxMsg.TabIndex = 4;
            this.textBoxMsg.TextChanged += new System.EventHandler(this.textBoxMsg_TextChanged);
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.Location = new System.Drawing.Point(58, 341);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(157, 35);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.Location = new System.Drawing.Point(57, 140);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(74, 20);
            this.labelMessage.TabIndex = 6;
            this.labelMessage.Text = "Message";
            // 
            // comboBoxTemplates
            // 
            this.comboBoxTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTemplates.FormattingEnabled = true;
            this.comboBoxTemplates.Location = new System.Drawing.Point(18, 27);
            this.comboBoxTemplates.Name = "comboBoxTemplates";
            this.comboBoxTemplates.Size = new System.Drawing.Size(145, 26);
            this.comboBoxTemplates.TabIndex = 7;
            this.comboBoxTemplates.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTemplates_SelectionChangeCommitted);
            // 
            // buttonUseTemplate
            // 
            this.buttonUseTemplate.Font = new System.Drawing.Font("Tahoma", 10F);
            this.buttonUseTemplate.Location = new System.Drawing.Point(169, 31);
            this.buttonUseTemplate.Name = "buttonUseTemplate";
            this.buttonUseTemplate.Size = new System.Drawing.Size(122, 46);
            this.buttonUseTemplate.TabIndex = 8;
            this.buttonUseTemplate.Text = "Use Template";
            this.buttonUseTemplate.UseVisualStyleBackColor = true;
            this.buttonUseTemplate.Click += new System.EventHandler(this.buttonUseTemp_Click);
            // 
            // btnNewTemplate
            // 
            this.btnNewTemplate.Location = new System.Drawing.Point(18, 196);
            this.btnNewTemplate.Name = "btnNewTemplate";
            this.btnNewTemplate.Size = new System.Drawing.Size(106, 35);
            this.btnNewTemplate.TabIndex = 9;
            this.btnNewTemplate.Text = "New Template";
            this.btnNewTemplate.UseVisualStyleBackColor = true;
            this.btnNewTemplate.Click += new System.EventHandler(this.buttonNewTemplate_Click);
            // 
            // buttonEditTemplate
            // 
            this.buttonEditTemplate.Location = new System.Drawing.Point(18, 55);
            this.buttonEditTemplate.Name = "buttonEditTemplate";
            this.buttonEditTemplate.Size = new System.Drawing.Size(145, 30);
            this.buttonEditTemplate.TabIndex = 10;
            this.buttonEditTemplate.Text = "Edit Template";
            this.buttonEditTemplate.UseVisualStyleBackColor = true;
            this.buttonEditTemplate.Click += new System.EventHandler(this.buttonEditTemplate_Click);
            // 
            // textBoxTemplatePreview
            // 
            this.textBoxTemplatePreview.Location = new System.Drawing.Point(6, 91);
            this.textBoxTemplatePreview.Multiline = true;
            this.textBoxTemplatePreview.Name = "textBoxTemplatePreview";
            this.textBoxTemplatePreview.ReadOnly = true;
            this.textBoxTemplatePreview.Size = new System.Drawing.Size(285, 96);
            this.textBoxTemplatePreview.TabIndex = 11;
            // 
            // labelInformation
            // 
            this.labelInformation.AutoSize = true;
            this.labelInformation.Location = new System.Drawing.Point(134, 54);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(0, 18);
            this.labelInformation.TabIndex = 12;
            // 
            // btnDeleteTemplate
            // 
            this.btnDeleteTemplate.Location = new System.Drawing.Point(137, 196);
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
            this.btnDeleteTemplate.Size = new System.Drawing.Size(106, 35);
            this.btnDeleteTemplate.TabIndex = 13;
            this.btnDeleteTemplate.Text = "Delete Template";
            this.btnDeleteTemplate.UseVisualStyleBackColor = true;
            this.btnDeleteTemplate.Click += new System.EventHandler(this.buttonDeleteTemplate_Click);
            // 
            // labelTextResult
            // 
            this.labelTextResult.AutoSize = true;
            this.labelTextResult.Location = new System.Drawing.Point(55, 352);
            this.labelTextResult.Name = "labelTextResult";
            this.labelTextResult.Size = new System.Drawing.Size(0, 13);
            this.labelTextResult.TabIndex = 14;
            // 
            // comboBoxTele
            // 
            this.comboBoxTele.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTele.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTele.FormattingEnabled = true;
            this.comboBoxTele.Location = new System.Drawing.Point(180, 47);
            this.comboBoxTele.Name = "comboBoxTele";
            this.comboBoxTele.Size = new System.Drawing.Size(231, 26);
            this.comboBoxTele.TabIndex = 15;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "45",
            "60"});
            this.comboBox1.Location = new System.Drawing.Point(272, 139);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(76, 26);
            this.comboBox1.TabIndex = 16;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Location = new System.Drawing.Point(178, 142);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(88, 18);
            this.labelTime.TabIndex = 17;
            this.labelTime.Text = "Time Period";
            // 
            // labelMinutes
            // 
            this.labelMinutes.AutoSize = true;
            this.labelMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinutes.Location = new System.Drawing.Point(354, 142);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(60, 18);
            this.labelMinutes.TabIndex = 18;
            this.labelMinutes.Text = "Minutes";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "Sender Name:";
            // 
            // SenderNameTxt
            // 
            this.SenderNameTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SenderNameTxt.Location = new System.Drawing.Point(180, 83);
            this.SenderNameTxt.MaxLength = 11;
            this.SenderNameTxt.Name = "SenderNameTxt";
            this.SenderNameTxt.Size = new System.Drawing.Size(167, 24);
            this.SenderNameTxt.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Lavender;
            this.groupBox1.Controls.Add(this.comboBoxTemplates);
            this.groupBox1.Controls.Add(this.buttonUseTemplate);
            this.groupBox1.Controls.Add(this.btnNewTemplate);
            this.groupBox1.Controls.Add(this.buttonEditTemplate);
            this.groupBox1.Controls.Add(this.textBoxTemplatePreview);
            this.groupBox1.Controls.Add(this.labelInformation);
            this.groupBox1.Controls.Add(this.btnDeleteTemplate);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(488, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(297, 237);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Template:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.labelTele);
            this.groupBox2.Controls.Add(this.textBoxName);
            this.groupBox2.Controls.Add(this.SenderNameTxt);
            this.groupBox2.Controls.Add(this.labelName);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.comboBoxTele);
            this.groupBox2.Location = new System.Drawing.Point(58, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(716, 121);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(356, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 15);
            this.label2.TabIndex = 21;
            this.label2.Text = "Maximum 11 Characters";
            // 
            // MsgCharCountlbl
            // 
            this.MsgCharCountlbl.AutoSize = true;
            this.MsgCharCountlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MsgCharCountlbl.ForeColor = System.Drawing.Color.DarkRed;
            this.MsgCharCountlbl.Location = new System.Drawing.Point(61, 171);
            this.MsgCharCountlbl.Name = "MsgCharCountlbl";
            this.MsgCharCountlbl.Size = new System.Drawing.Size(194, 16);
            this.MsgCharCountlbl.TabIndex = 23;
            this.MsgCharCountlbl.Text = "Message      0 Characters Used";
            // 
            // TextMsgForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(828, 439);
            this.Controls.Add(this.MsgCharCountlbl);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelMinutes);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.labelTextResult);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.textBoxMsg);
            this.Name = "TextMsgForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TextMsgForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
