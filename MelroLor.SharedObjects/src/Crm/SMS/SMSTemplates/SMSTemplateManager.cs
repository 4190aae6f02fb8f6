/*
 * Windows Forms dialog for viewing, editing and deleting rows of MESSAGE_TEMPLATES through the
 * shared connection DatabaseManager.fbcon. Adding a row is handed to an SmsTemplateMaker dialog.
 * The Load event fills the list box. Binding the list and selecting its first row raise
 * SelectedIndexChanged, which queries that row's title and message into the text boxes. Update and
 * delete act on the selected TEMPLATE_ID and then reload the list, so the selection returns to the
 * first row. Every action catches its own exceptions and logs them, so a database error leaves the
 * dialog open.
 */
using System;
using Npgsql;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EasyPosButtonLib;
using MelroLor.SharedObjects.Helpers;
using MelroLor.ExternalResources;

namespace MelroLor.SharedObjects.Crm.SMS.SMSTemplates
{
    /// <summary>
    /// Back-office dialog listing rows of MESSAGE_TEMPLATES. The list box holds TEMPLATE_ID as its
    /// value and TITLE as its display text, and the two text boxes show the selected row.
    /// </summary>
    public class SMSTemplateManager : Form
    {
        #region Fields
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private ListBox lbtemplatelist;
        private Label label2;
        private TextBox txtTemplateMessage;
        private Label label1;
        private Label label3;
        private TextBox txtTemplateName;
        internal EasyPosButton btnClose;
        private Label label4;
        internal EasyPosButton btnUpdate;
        internal EasyPosButton btnAddNew;
        internal EasyPosButton btnDelete;
        #endregion

        #region Constructot
        public SMSTemplateManager()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// The list is filled when the form loads, not in the constructor, so the query runs only
        /// when the dialog is shown.
        /// </summary>
        private void SMSTemplateManager_Load(object sender, EventArgs e)
        {
            LoadAvailableSmsTemplates();
        }

        private void btnAddNew_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            AddNewTemplate();
        }
        private void btnDelete_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DeleteSelectedTemplate();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Closing always reports OK to the caller, whatever was added, changed or deleted.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnUpdate_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            UpdateSelectedTemplate();
        }

        /// <summary>
        /// Fires on user clicks and also while LoadAvailableSmsTemplates rebinds the list and sets
        /// the index to 0, so the detail query can run several times during one reload.
        /// </summary>
        private void lbtemplatelist_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSmsTemplateDetail();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Errors raised while the maker dialog is created or shown are logged, and the list stays
        /// as it was.
        /// </summary>
        private void AddNewTemplate()
        {
            try
            {
                var smsTemplateMaker = new global::MelroLor.SharedObjects.Crm.SMS.SMSTemplates.SmsTemplateMaker();
                // The list is reloaded only when the maker dialog returns OK; a cancelled dialog
                // leaves it as it was.
                if (smsTemplateMaker.ShowDialog() == DialogResult.OK)
                {
                    LoadAvailableSmsTemplates();
                }


            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AddNewTemplate In SMSTemplateManager");
            }
        }

        /// <summary>
        /// Deletes only when a row is selected and the user confirms. Unlike the two load methods,
        /// it does not call ConnectToDataBase first, so it uses fbcon in whatever state the last
        /// load left it.
        /// </summary>
        private void DeleteSelectedTemplate()
        {
            try
            {
                if (lbtemplatelist.SelectedItems.Count > 0)
                {
                    if (MessageManager.ShowYesNoMessageBox("Are you sure you want to delete selected SMS Template"))
                    {
                        var sqlComm = new NpgsqlCommand("Delete from MESSAGE_TEMPLATES where TEMPLATE_ID = @templateId", DatabaseManager.fbcon);
                        // A missing selection is sent as NULL, and TEMPLATE_ID = NULL matches no
                        // row, so nothing is deleted.
                        sqlComm.Parameters.AddWithValue("@templateId", lbtemplatelist.SelectedValue ?? DBNull.Value);
                        sqlComm.ExecuteNonQuery();
                        // Reloading selects the first template again, so the detail boxes move to
                        // it.
                        LoadAvailableSmsTemplates();
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DeleteSelectedTemplate In SMSTemplateManager");
            }
        }

        /// <summary>
        /// Each call builds a new DataTable and rebinds the list, replacing the previous rows. The
        /// SELECT has no ORDER BY, so the database decides the order in which templates are listed.
        /// </summary>
        private void LoadAvailableSmsTemplates()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlDataReader nda = new NpgsqlCommand(
                        "SELECT a.TEMPLATE_ID, a.TITLE, a.TEMPLATE_DESC FROM MESSAGE_TEMPLATES a    ", DatabaseManager.fbcon)
                        .ExecuteReader(CommandBehavior.Default);
                    DataTable dt = new DataTable();
                    dt.Load(nda);
                    // The reader is fully loaded and closed before the list is bound. Binding
                    // raises a selection change that runs the detail query on the same connection,
                    // and Npgsql allows only one open reader per connection.
                    nda.Close();
                    // DisplayMember and ValueMember are set before DataSource so that
                    // SelectedValue is already the TEMPLATE_ID when binding raises the first
                    // selection change.
                    lbtemplatelist.DisplayMember = "TITLE";
                    lbtemplatelist.ValueMember = "TEMPLATE_ID";
                    lbtemplatelist.DataSource = dt.DefaultView;

                    // Selecting the first row loads its detail. With no rows, the text boxes keep
                    // whatever they held.
                    if (lbtemplatelist.Items.Count > 0)
                    {
                        lbtemplatelist.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadAvailableSmsTemplates In SMSTemplateManager");
            }
        }
        /// <summary>
        /// The success message is shown only after both the update and the reload complete without
        /// an exception. Any exception logs the error and shows the failure message instead.
        /// </summary>
        private void UpdateSelectedTemplate()
        {
            try
            {
                if (lbtemplatelist.SelectedItems.Count > 0)
                {
                    var sqlComm = new NpgsqlCommand("update MESSAGE_TEMPLATES set TITLE=@title,TEMPLATE_DESC=@templateDesc where TEMPLATE_ID = @templateId",
                        DatabaseManager.fbcon);
                    // Title and message are stored trimmed of leading and trailing white space.
                    sqlComm.Parameters.AddWithValue("@title", txtTemplateName.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@templateDesc", txtTemplateMessage.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@templateId", lbtemplatelist.SelectedValue ?? DBNull.Value);
                    sqlComm.ExecuteNonQuery();
                    // The reload puts the selection back on the first template, not the one just
                    // edited.
                    LoadAvailableSmsTemplates();
                    MessageManager.ShowMessageBox("SMS Template updated successfully");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UpdateSelectedTemplate In SMSTemplateManager");
                MessageManager.ShowMessageBox("SMS Template could not be updated");
            }
        }

        /// <summary>
        /// Runs on every selection change, including those raised while the list is rebound.
        /// </summary>
        private void LoadSmsTemplateDetail()
        {
            try
            {
                // Reconnects before querying, so the detail can load even when this runs first
                // during a rebind.
                if (DatabaseManager.ConnectToDataBase())
                {
                    var sqlComm = new NpgsqlCommand("SELECT a.TITLE, a.TEMPLATE_DESC FROM MESSAGE_TEMPLATES AS a where a.TEMPLATE_ID=@templateId", DatabaseManager.fbcon);
                    // With no selection the query gets NULL and returns no row, leaving the boxes
                    // unchanged.
                    sqlComm.Parameters.AddWithValue("@templateId", lbtemplatelist.SelectedValue ?? DBNull.Value);
                    NpgsqlDataReader nda = sqlComm.ExecuteReader(CommandBehavior.Default);
                    DataTable dt = new DataTable();
                    dt.Load(nda);
                    nda.Close();
                    // A NULL TITLE or TEMPLATE_DESC shows as an empty box, because DBNull.ToString
                    // returns an empty string.
                    if (dt.Rows.Count > 0)
                    {
                        txtTemplateName.Text = dt.Rows[0]["TITLE"].ToString();
                        txtTemplateMessage.Text = dt.Rows[0]["TEMPLATE_DESC"].ToString();

                    }
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadSMSTemplateDetail In SMSTemplateManager");
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base Form
        /// dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and attaches the event handlers: Load, the four ClickButtonArea
        /// handlers and the list's SelectedIndexChanged. Without these hookups none of the handler
        /// methods would run. Layout is suspended while the controls are added and resumed at the
        /// end. The MaxLength values limit typed input to 299 characters for the name and 1023 for
        /// the message.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var addNewCenterTracker = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            var resources = new ComponentResourceManager(typeof(SMSTemplateManager));
            var addNewBlend = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            var addNewFocusTracker = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            var deleteCenterTracker = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            var deleteBlend = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            var deleteFocusTracker = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            var updateCenterTracker = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            var updateBlend = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            var updateFocusTracker = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            var closeCenterTracker = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            var closeBlend = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            var closeFocusTracker = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            panel1 = new Panel();
            btnAddNew = new EasyPosButton();
            btnDelete = new EasyPosButton();
            btnUpdate = new EasyPosButton();
            label4 = new Label();
            btnClose = new EasyPosButton();
            txtTemplateMessage = new TextBox();
            label1 = new Label();
            label3 = new Label();
            txtTemplateName = new TextBox();
            label2 = new Label();
            lbtemplatelist = new ListBox();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = Color.RosyBrown;
            panel1.Controls.Add(btnAddNew);
            panel1.Controls.Add(btnDelete);
            panel1.Controls.Add(btnUpdate);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(btnClose);
            panel1.Controls.Add(txtTemplateMessage);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(txtTemplateName);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(lbtemplatelist);
            panel1.Location = new Point(8, 8);
            panel1.Margin = new Padding(6, 5, 6, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(763, 421);
            panel1.TabIndex = 0;
            // 
            // btnAddNew
            // 
            btnAddNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAddNew.BackColor = Color.Transparent;
            btnAddNew.BorderColor = Color.Black;
            addNewCenterTracker.IsActive = false;
            addNewCenterTracker.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker5.TrackerRectangle");
            btnAddNew.CenterPtTracker = addNewCenterTracker;
            addNewBlend.iColor = new[] { Color.AliceBlue, Color.Teal, Color.LightSkyBlue };
            addNewBlend.iPoint = new[] { 0f, 0.5f, 1f };
            btnAddNew.ColorFillBlend = addNewBlend;
            btnAddNew.Corners.All = 5;
            btnAddNew.Corners.LowerLeft = 5;
            btnAddNew.Corners.LowerRight = 5;
            btnAddNew.Corners.UpperLeft = 5;
            btnAddNew.Corners.UpperRight = 5;
            btnAddNew.FocalPoints.CenterPtX = 1f;
            btnAddNew.FocalPoints.CenterPtY = 0.6428571f;
            addNewFocusTracker.IsActive = false;
            addNewFocusTracker.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker6.TrackerRectangle");
            btnAddNew.FocusPtTracker = addNewFocusTracker;
            btnAddNew.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAddNew.ImageIndex = 0;
            btnAddNew.ImageSize = new Size(24, 24);
            btnAddNew.Location = new Point(17, 91);
            btnAddNew.Margin = new Padding(0);
            btnAddNew.Name = "btnAddNew";
            btnAddNew.SideImageAlign = ContentAlignment.MiddleCenter;
            btnAddNew.Size = new Size(105, 40);
            btnAddNew.TabIndex = 131;
            btnAddNew.Text = "Add New";
            btnAddNew.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAddNew.TextMargin = new Padding(0);
            btnAddNew.TextShadow = Color.Black;
            btnAddNew.TextShadowShow = false;
            btnAddNew.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            btnAddNew.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(btnAddNew_ClickButtonArea);
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.BackColor = Color.Transparent;
            btnDelete.BorderColor = Color.DarkBlue;
            deleteCenterTracker.IsActive = false;
            deleteCenterTracker.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker7.TrackerRectangle");
            btnDelete.CenterPtTracker = deleteCenterTracker;
            deleteBlend.iColor = new[] { Color.AliceBlue, Color.Red, Color.FromArgb(192, 64, 0) };
            deleteBlend.iPoint = new[] { 0f, 0.5f, 1f };
            btnDelete.ColorFillBlend = deleteBlend;
            btnDelete.Corners.All = 5;
            btnDelete.Corners.LowerLeft = 5;
            btnDelete.Corners.LowerRight = 5;
            btnDelete.Corners.UpperLeft = 5;
            btnDelete.Corners.UpperRight = 5;
            btnDelete.DialogResult = DialogResult.Cancel;
            btnDelete.FocalPoints.CenterPtX = 1f;
            btnDelete.FocalPoints.CenterPtY = 0.6428571f;
            deleteFocusTracker.IsActive = false;
            deleteFocusTracker.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker8.TrackerRectangle");
            btnDelete.FocusPtTracker = deleteFocusTracker;
            btnDelete.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDelete.ImageIndex = 0;
            btnDelete.Location = new Point(130, 91);
            btnDelete.Margin = new Padding(0);
            btnDelete.Name = "btnDelete";
            btnDelete.SideImageAlign = ContentAlignment.MiddleCenter;
            btnDelete.Size = new Size(106, 40);
            btnDelete.TabIndex = 130;
            btnDelete.Text = "Delete";
            btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnDelete.TextMargin = new Padding(0);
            btnDelete.TextShadow = Color.Black;
            btnDelete.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            btnDelete.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(btnDelete_ClickButtonArea);
            // 
            // btnUpdate
            // 
            btnUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnUpdate.BackColor = Color.Transparent;
            btnUpdate.BorderColor = Color.Black;
            updateCenterTracker.IsActive = false;
            updateCenterTracker.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker9.TrackerRectangle");
            btnUpdate.CenterPtTracker = updateCenterTracker;
            updateBlend.iColor = new[] { Color.AliceBlue, Color.Teal, Color.LightSkyBlue };
            updateBlend.iPoint = new[] { 0f, 0.5f, 1f };
            btnUpdate.ColorFillBlend = updateBlend;
            btnUpdate.Corners.All = 5;
            btnUpdate.Corners.LowerLeft = 5;
            btnUpdate.Corners.LowerRight = 5;
            btnUpdate.Corners.UpperLeft = 5;
            btnUpdate.Corners.UpperRight = 5;
            btnUpdate.FocalPoints.CenterPtX = 1f;
            btnUpdate.FocalPoints.CenterPtY = 0.6428571f;
            updateFocusTracker.IsActive = false;
            updateFocusTracker.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker10.TrackerRectangle");
            btnUpdate.FocusPtTracker = updateFocusTracker;
            btnUpdate.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnUpdate.Image = (Image)resources.GetObject("btnUpdate.Image");
            btnUpdate.ImageIndex = 0;
            btnUpdate.ImageSize = new Size(24, 24);
            btnUpdate.Location = new Point(268, 365);
            btnUpdate.Margin = new Padding(0);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.SideImageAlign = ContentAlignment.MiddleCenter;
            btnUpdate.Size = new Size(362, 40);
            btnUpdate.TabIndex = 129;
            btnUpdate.Text = "Update selected template";
            btnUpdate.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnUpdate.TextMargin = new Padding(0);
            btnUpdate.TextShadow = Color.Black;
            btnUpdate.TextShadowShow = false;
            btnUpdate.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            btnUpdate.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(btnUpdate_ClickButtonArea);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(25, 60);
            label4.Name = "label4";
            label4.Size = new Size(179, 22);
            label4.TabIndex = 127;
            label4.Text = "Available Templates";
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.BackColor = Color.Transparent;
            btnClose.BorderColor = Color.DarkBlue;
            closeCenterTracker.IsActive = false;
            closeCenterTracker.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker1.TrackerRectangle");
            btnClose.CenterPtTracker = closeCenterTracker;
            closeBlend.iColor = new[] { Color.AliceBlue, Color.Red, Color.FromArgb(192, 64, 0) };
            closeBlend.iPoint = new[] { 0f, 0.5f, 1f };
            btnClose.ColorFillBlend = closeBlend;
            btnClose.Corners.All = 5;
            btnClose.Corners.LowerLeft = 5;
            btnClose.Corners.LowerRight = 5;
            btnClose.Corners.UpperLeft = 5;
            btnClose.Corners.UpperRight = 5;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.FocalPoints.CenterPtX = 1f;
            btnClose.FocalPoints.CenterPtY = 0.6428571f;
            closeFocusTracker.IsActive = false;
            closeFocusTracker.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker2.TrackerRectangle");
            btnClose.FocusPtTracker = closeFocusTracker;
            btnClose.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClose.ImageIndex = 0;
            btnClose.Location = new Point(644, 365);
            btnClose.Margin = new Padding(0);
            btnClose.Name = "btnClose";
            btnClose.SideImageAlign = ContentAlignment.MiddleCenter;
            btnClose.Size = new Size(94, 40);
            btnClose.TabIndex = 126;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose.TextMargin = new Padding(0);
            btnClose.TextShadow = Color.Black;
            btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            btnClose.ClickButtonArea += new EasyPosButton.ClickButtonAreaEventHandler(btnClose_ClickButtonArea);
            // 
            // txtTemplateMessage
            // 
            txtTemplateMessage.BackColor = SystemColors.Info;
            txtTemplateMessage.Location = new Point(266, 137);
            txtTemplateMessage.MaxLength = 1023;
            txtTemplateMessage.Multiline = true;
            txtTemplateMessage.Name = "txtTemplateMessage";
            txtTemplateMessage.Size = new Size(472, 212);
            txtTemplateMessage.TabIndex = 125;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(262, 63);
            label1.Name = "label1";
            label1.Size = new Size(143, 22);
            label1.TabIndex = 122;
            label1.Text = "Template Name";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(264, 109);
            label3.Name = "label3";
            label3.Size = new Size(171, 22);
            label3.TabIndex = 124;
            label3.Text = "Template Message";
            // 
            // txtTemplateName
            // 
            txtTemplateName.Location = new Point(424, 60);
            txtTemplateName.MaxLength = 299;
            txtTemplateName.Name = "txtTemplateName";
            txtTemplateName.Size = new Size(314, 29);
            txtTemplateName.TabIndex = 123;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label2.BackColor = Color.FromArgb(0, 192, 192);
            label2.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(-4, 0);
            label2.Name = "label2";
            label2.Size = new Size(767, 32);
            label2.TabIndex = 121;
            label2.Text = "SMS Template Manager";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbtemplatelist
            // 
            lbtemplatelist.FormattingEnabled = true;
            lbtemplatelist.ItemHeight = 22;
            lbtemplatelist.Location = new Point(17, 137);
            lbtemplatelist.Margin = new Padding(6, 5, 6, 5);
            lbtemplatelist.Name = "lbtemplatelist";
            lbtemplatelist.Size = new Size(219, 268);
            lbtemplatelist.TabIndex = 92;
            lbtemplatelist.SelectedIndexChanged += new EventHandler(lbtemplatelist_SelectedIndexChanged);
            // 
            // SMSTemplateManager
            // 
            AutoScaleDimensions = new SizeF(11f, 22f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.DarkKhaki;
            ClientSize = new Size(777, 434);
            Controls.Add(panel1);
            Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(6, 5, 6, 5);
            Name = "SMSTemplateManager";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SMSTemplateManager";
            Load += new EventHandler(SMSTemplateManager_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

    }
}
